/*
 * Holds one request message of 23 protobuf fields, including type codes, a user id, a robot flag,
 * equipment ids, wind and shot values, two camera vectors and five repeated lists of ids and
 * vectors, and converts it to and from the wire format with the Google.ProtocolBuffers lite
 * runtime. A built message is not changed afterwards; the nested Builder shares a read-only
 * instance until its first edit and then copies it. Every ParseFrom runs CreateBuilder, MergeFrom
 * and BuildParsed in that order. Vectors are CCVector3 messages, so initialization checks, sizes,
 * equality and merges recurse into them.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCPVPRequest : pb::GeneratedMessageLite<CCPVPRequest, CCPVPRequest.Builder> {
    private CCPVPRequest() { }
    /// <summary>
    /// Built through MakeReadOnly so its five lists are frozen; Builders start from this shared
    /// instance, and MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly CCPVPRequest defaultInstance = new CCPVPRequest().MakeReadOnly();
    /// <summary>
    /// The 23 names are in ordinal sorted order for BinarySearch, and the tag array below is
    /// parallel to it: "pvp_type" sits at index 13 and pairs with tag 8, "wind_angle" at 21 pairs
    /// with 101.
    /// </summary>
    private static readonly string[] _cCPVPRequestFieldNames = new string[] { "arm_id", "arrow_id", "bow_id", "cam_start_dir", "cam_start_pos", "game_type", "has_shoot", "has_wind", "hit_target_forward", "hit_target_ids", "hit_target_pos", "hit_target_top", "is_robot", "pvp_type", "shoot_target_time", "sight_id", "stabilizer_id", "target_pos", "target_z", "type", "user_id", "wind_angle", "wind_speed" };
    /// <summary>
    /// Each tag is the field number times 8 plus the wire type: 8 is field 1 as a varint, 101 is
    /// field 12 as a 32-bit float, 138 is field 17 as a length-delimited message, 152 is field 19
    /// as a varint.
    /// </summary>
    private static readonly uint[] _cCPVPRequestFieldTags = new uint[] { 64, 56, 48, 146, 138, 16, 120, 88, 178, 152, 162, 186, 40, 8, 117, 72, 80, 170, 133, 32, 26, 101, 109 };
    static CCPVPRequest() {
      // Reading SimpleProto.Descriptor makes that class's static setup run first; the comparison
      // result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCPVPRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPVPRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPVPRequest ThisMessage {
      get { return this; }
    }
    
    public const int PvpTypeFieldNumber = 1;
    /// <summary>
    /// Each of the 16 scalar fields pairs a presence flag with a value, so a value sent as 0
    /// differs from one never sent in writing, size, Equals and GetHashCode.
    /// </summary>
    private bool hasPvpType;
    private int pvpType_;
    public bool HasPvpType {
      get { return hasPvpType; }
    }
    public int PvpType {
      get { return pvpType_; }
    }
    
    public const int GameTypeFieldNumber = 2;
    private bool hasGameType;
    private int gameType_;
    public bool HasGameType {
      get { return hasGameType; }
    }
    public int GameType {
      get { return gameType_; }
    }
    
    public const int UserIdFieldNumber = 3;
    private bool hasUserId;
    /// <summary>
    /// Starts as "" so the getter does not return null when the field was never set.
    /// </summary>
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public const int TypeFieldNumber = 4;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int IsRobotFieldNumber = 5;
    private bool hasIsRobot;
    private bool isRobot_;
    public bool HasIsRobot {
      get { return hasIsRobot; }
    }
    public bool IsRobot {
      get { return isRobot_; }
    }
    
    public const int BowIdFieldNumber = 6;
    private bool hasBowId;
    private int bowId_;
    public bool HasBowId {
      get { return hasBowId; }
    }
    public int BowId {
      get { return bowId_; }
    }
    
    public const int ArrowIdFieldNumber = 7;
    private bool hasArrowId;
    private int arrowId_;
    public bool HasArrowId {
      get { return hasArrowId; }
    }
    public int ArrowId {
      get { return arrowId_; }
    }
    
    public const int ArmIdFieldNumber = 8;
    private bool hasArmId;
    private int armId_;
    public bool HasArmId {
      get { return hasArmId; }
    }
    public int ArmId {
      get { return armId_; }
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
    
    public const int HasWindFieldNumber = 11;
    /// <summary>
    /// The field is itself named has_wind, so its presence flag becomes hasHasWind and its value
    /// hasWind_: HasHasWind tells whether it was sent, HasWind gives its value.
    /// </summary>
    private bool hasHasWind;
    private bool hasWind_;
    public bool HasHasWind {
      get { return hasHasWind; }
    }
    public bool HasWind {
      get { return hasWind_; }
    }
    
    public const int WindAngleFieldNumber = 12;
    private bool hasWindAngle;
    private float windAngle_;
    public bool HasWindAngle {
      get { return hasWindAngle; }
    }
    public float WindAngle {
      get { return windAngle_; }
    }
    
    public const int WindSpeedFieldNumber = 13;
    private bool hasWindSpeed;
    private float windSpeed_;
    public bool HasWindSpeed {
      get { return hasWindSpeed; }
    }
    public float WindSpeed {
      get { return windSpeed_; }
    }
    
    public const int ShootTargetTimeFieldNumber = 14;
    private bool hasShootTargetTime;
    private float shootTargetTime_;
    public bool HasShootTargetTime {
      get { return hasShootTargetTime; }
    }
    public float ShootTargetTime {
      get { return shootTargetTime_; }
    }
    
    public const int HasShootFieldNumber = 15;
    /// <summary>
    /// Same naming as has_wind: HasHasShoot is the presence flag, HasShoot the value.
    /// </summary>
    private bool hasHasShoot;
    private bool hasShoot_;
    public bool HasHasShoot {
      get { return hasHasShoot; }
    }
    public bool HasShoot {
      get { return hasShoot_; }
    }
    
    public const int TargetZFieldNumber = 16;
    private bool hasTargetZ;
    private float targetZ_;
    public bool HasTargetZ {
      get { return hasTargetZ; }
    }
    public float TargetZ {
      get { return targetZ_; }
    }
    
    public const int CamStartPosFieldNumber = 17;
    private bool hasCamStartPos;
    /// <summary>
    /// Stays null until set; the getter below substitutes CCVector3.DefaultInstance, so reading an
    /// unset vector does not give null.
    /// </summary>
    private global::com.simple.proto.CCVector3 camStartPos_;
    public bool HasCamStartPos {
      get { return hasCamStartPos; }
    }
    public global::com.simple.proto.CCVector3 CamStartPos {
      get { return camStartPos_ ?? global::com.simple.proto.CCVector3.DefaultInstance; }
    }
    
    public const int CamStartDirFieldNumber = 18;
    private bool hasCamStartDir;
    private global::com.simple.proto.CCVector3 camStartDir_;
    public bool HasCamStartDir {
      get { return hasCamStartDir; }
    }
    public global::com.simple.proto.CCVector3 CamStartDir {
      get { return camStartDir_ ?? global::com.simple.proto.CCVector3.DefaultInstance; }
    }
    
    public const int HitTargetIdsFieldNumber = 19;
    /// <summary>
    /// Repeated fields carry no presence flag; an empty list means the field was not sent, and a
    /// parsed message appends every occurrence here.
    /// </summary>
    private pbc::PopsicleList<int> hitTargetIds_ = new pbc::PopsicleList<int>();
    public scg::IList<int> HitTargetIdsList {
      // Wrapped read-only, so callers cannot change a message's id list through this property.
      get { return pbc::Lists.AsReadOnly(hitTargetIds_); }
    }
    public int HitTargetIdsCount {
      get { return hitTargetIds_.Count; }
    }
    public int GetHitTargetIds(int index) {
      return hitTargetIds_[index];
    }
    
    public const int HitTargetPosFieldNumber = 20;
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
    
    public const int TargetPosFieldNumber = 21;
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
    
    public const int HitTargetForwardFieldNumber = 22;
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
    
    public const int HitTargetTopFieldNumber = 23;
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
    /// This message has no required fields of its own, so it is initialized when every present
    /// nested vector, single or in any list, is. Unset camera vectors are skipped because their
    /// getters would only return the default instance.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasCamStartPos) {
          if (!CamStartPos.IsInitialized) return false;
        }
        if (HasCamStartDir) {
          if (!CamStartDir.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCVector3 element in HitTargetPosList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCVector3 element in TargetPosList) {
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
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called only to fill the size cache before writing. Fields go out in field-number order 1
      // to 23, while each field_names index is that field's sorted position, for example 13 for
      // pvp_type.
      CalcSerializedSize();
      string[] field_names = _cCPVPRequestFieldNames;
      if (hasPvpType) {
        output.WriteInt32(1, field_names[13], PvpType);
      }
      if (hasGameType) {
        output.WriteInt32(2, field_names[5], GameType);
      }
      if (hasUserId) {
        output.WriteString(3, field_names[20], UserId);
      }
      if (hasType) {
        output.WriteInt32(4, field_names[19], Type);
      }
      if (hasIsRobot) {
        output.WriteBool(5, field_names[12], IsRobot);
      }
      if (hasBowId) {
        output.WriteInt32(6, field_names[2], BowId);
      }
      if (hasArrowId) {
        output.WriteInt32(7, field_names[1], ArrowId);
      }
      if (hasArmId) {
        output.WriteInt32(8, field_names[0], ArmId);
      }
      if (hasSightId) {
        output.WriteInt32(9, field_names[15], SightId);
      }
      if (hasStabilizerId) {
        output.WriteInt32(10, field_names[16], StabilizerId);
      }
      if (hasHasWind) {
        output.WriteBool(11, field_names[7], HasWind);
      }
      if (hasWindAngle) {
        output.WriteFloat(12, field_names[21], WindAngle);
      }
      if (hasWindSpeed) {
        output.WriteFloat(13, field_names[22], WindSpeed);
      }
      if (hasShootTargetTime) {
        output.WriteFloat(14, field_names[14], ShootTargetTime);
      }
      if (hasHasShoot) {
        output.WriteBool(15, field_names[6], HasShoot);
      }
      if (hasTargetZ) {
        output.WriteFloat(16, field_names[18], TargetZ);
      }
      if (hasCamStartPos) {
        output.WriteMessage(17, field_names[4], CamStartPos);
      }
      if (hasCamStartDir) {
        output.WriteMessage(18, field_names[3], CamStartDir);
      }
      // Empty lists write nothing, just as unset scalars are skipped.
      if (hitTargetIds_.Count > 0) {
        output.WriteInt32Array(19, field_names[9], hitTargetIds_);
      }
      if (hitTargetPos_.Count > 0) {
        output.WriteMessageArray(20, field_names[10], hitTargetPos_);
      }
      if (targetPos_.Count > 0) {
        output.WriteMessageArray(21, field_names[17], targetPos_);
      }
      if (hitTargetForward_.Count > 0) {
        output.WriteMessageArray(22, field_names[8], hitTargetForward_);
      }
      if (hitTargetTop_.Count > 0) {
        output.WriteMessageArray(23, field_names[11], hitTargetTop_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; once filled, the cache is never reset, which relies on a built
    /// message not changing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Each present scalar adds its tag plus its encoded value; an int32 of 5 after the one-byte
      // tag 8 costs 2 bytes.
      if (hasPvpType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, PvpType);
      }
      if (hasGameType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, GameType);
      }
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(3, UserId);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Type);
      }
      if (hasIsRobot) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, IsRobot);
      }
      if (hasBowId) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, BowId);
      }
      if (hasArrowId) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, ArrowId);
      }
      if (hasArmId) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, ArmId);
      }
      if (hasSightId) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, SightId);
      }
      if (hasStabilizerId) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, StabilizerId);
      }
      if (hasHasWind) {
        size += pb::CodedOutputStream.ComputeBoolSize(11, HasWind);
      }
      // A float always takes 4 bytes after its tag. Field 12's tag 101 fits in one byte, so 5
      // bytes in all; field 16's tag 133 is above 127 and needs two, so 6.
      if (hasWindAngle) {
        size += pb::CodedOutputStream.ComputeFloatSize(12, WindAngle);
      }
      if (hasWindSpeed) {
        size += pb::CodedOutputStream.ComputeFloatSize(13, WindSpeed);
      }
      if (hasShootTargetTime) {
        size += pb::CodedOutputStream.ComputeFloatSize(14, ShootTargetTime);
      }
      if (hasHasShoot) {
        size += pb::CodedOutputStream.ComputeBoolSize(15, HasShoot);
      }
      if (hasTargetZ) {
        size += pb::CodedOutputStream.ComputeFloatSize(16, TargetZ);
      }
      // A nested vector costs its tag, a varint length and the vector's own size; field 17's tag
      // 138 takes two bytes.
      if (hasCamStartPos) {
        size += pb::CodedOutputStream.ComputeMessageSize(17, CamStartPos);
      }
      if (hasCamStartDir) {
        size += pb::CodedOutputStream.ComputeMessageSize(18, CamStartDir);
      }
      {
        // Each id is counted with its own tag, and tag 152 takes two varint bytes, hence 2 per
        // element on top of the values. Example: ids [3, 300] cost 1 + 2 value bytes plus 2 * 2
        // tag bytes, 7 in all. A negative int32 is sign-extended to 10 value bytes.
        int dataSize = 0;
        foreach (int element in HitTargetIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * hitTargetIds_.Count;
      }
      // Each list element is counted as a separate tagged message, so an empty list adds nothing.
      foreach (global::com.simple.proto.CCVector3 element in HitTargetPosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(20, element);
      }
      foreach (global::com.simple.proto.CCVector3 element in TargetPosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(21, element);
      }
      foreach (global::com.simple.proto.CCVector3 element in HitTargetForwardList) {
        size += pb::CodedOutputStream.ComputeMessageSize(22, element);
      }
      foreach (global::com.simple.proto.CCVector3 element in HitTargetTopList) {
        size += pb::CodedOutputStream.ComputeMessageSize(23, element);
      }
      // Stored so later SerializedSize reads and WriteTo skip the recount.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XORs the type hash with each present field and with every list element, so equal messages
      // hash the same. XOR ignores order, so lists holding the same elements in another order hash
      // alike; Equals still tells them apart.
      int hash = GetType().GetHashCode();
      if (hasPvpType) hash ^= pvpType_.GetHashCode();
      if (hasGameType) hash ^= gameType_.GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasIsRobot) hash ^= isRobot_.GetHashCode();
      if (hasBowId) hash ^= bowId_.GetHashCode();
      if (hasArrowId) hash ^= arrowId_.GetHashCode();
      if (hasArmId) hash ^= armId_.GetHashCode();
      if (hasSightId) hash ^= sightId_.GetHashCode();
      if (hasStabilizerId) hash ^= stabilizerId_.GetHashCode();
      if (hasHasWind) hash ^= hasWind_.GetHashCode();
      if (hasWindAngle) hash ^= windAngle_.GetHashCode();
      if (hasWindSpeed) hash ^= windSpeed_.GetHashCode();
      if (hasShootTargetTime) hash ^= shootTargetTime_.GetHashCode();
      if (hasHasShoot) hash ^= hasShoot_.GetHashCode();
      if (hasTargetZ) hash ^= targetZ_.GetHashCode();
      if (hasCamStartPos) hash ^= camStartPos_.GetHashCode();
      if (hasCamStartDir) hash ^= camStartDir_.GetHashCode();
      foreach (int i in hitTargetIds_)
        hash ^= i.GetHashCode();
      foreach (global::com.simple.proto.CCVector3 i in hitTargetPos_)
        hash ^= i.GetHashCode();
      foreach (global::com.simple.proto.CCVector3 i in targetPos_)
        hash ^= i.GetHashCode();
      foreach (global::com.simple.proto.CCVector3 i in hitTargetForward_)
        hash ^= i.GetHashCode();
      foreach (global::com.simple.proto.CCVector3 i in hitTargetTop_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCPVPRequest other = obj as CCPVPRequest;
      if (other == null) return false;
      // Each scalar and vector must agree on presence and, where present, on value; vectors use
      // CCVector3.Equals.
      if (hasPvpType != other.hasPvpType || (hasPvpType && !pvpType_.Equals(other.pvpType_))) return false;
      if (hasGameType != other.hasGameType || (hasGameType && !gameType_.Equals(other.gameType_))) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasIsRobot != other.hasIsRobot || (hasIsRobot && !isRobot_.Equals(other.isRobot_))) return false;
      if (hasBowId != other.hasBowId || (hasBowId && !bowId_.Equals(other.bowId_))) return false;
      if (hasArrowId != other.hasArrowId || (hasArrowId && !arrowId_.Equals(other.arrowId_))) return false;
      if (hasArmId != other.hasArmId || (hasArmId && !armId_.Equals(other.armId_))) return false;
      if (hasSightId != other.hasSightId || (hasSightId && !sightId_.Equals(other.sightId_))) return false;
      if (hasStabilizerId != other.hasStabilizerId || (hasStabilizerId && !stabilizerId_.Equals(other.stabilizerId_))) return false;
      if (hasHasWind != other.hasHasWind || (hasHasWind && !hasWind_.Equals(other.hasWind_))) return false;
      if (hasWindAngle != other.hasWindAngle || (hasWindAngle && !windAngle_.Equals(other.windAngle_))) return false;
      if (hasWindSpeed != other.hasWindSpeed || (hasWindSpeed && !windSpeed_.Equals(other.windSpeed_))) return false;
      if (hasShootTargetTime != other.hasShootTargetTime || (hasShootTargetTime && !shootTargetTime_.Equals(other.shootTargetTime_))) return false;
      if (hasHasShoot != other.hasHasShoot || (hasHasShoot && !hasShoot_.Equals(other.hasShoot_))) return false;
      if (hasTargetZ != other.hasTargetZ || (hasTargetZ && !targetZ_.Equals(other.targetZ_))) return false;
      if (hasCamStartPos != other.hasCamStartPos || (hasCamStartPos && !camStartPos_.Equals(other.camStartPos_))) return false;
      if (hasCamStartDir != other.hasCamStartDir || (hasCamStartDir && !camStartDir_.Equals(other.camStartDir_))) return false;
      // Lists must match in length and then element by element in the same order.
      if (hitTargetIds_.Count != other.hitTargetIds_.Count) return false;
      for (int ix = 0; ix < hitTargetIds_.Count; ix++)
        if (!hitTargetIds_[ix].Equals(other.hitTargetIds_[ix])) return false;
      if (hitTargetPos_.Count != other.hitTargetPos_.Count) return false;
      for (int ix = 0; ix < hitTargetPos_.Count; ix++)
        if (!hitTargetPos_[ix].Equals(other.hitTargetPos_[ix])) return false;
      if (targetPos_.Count != other.targetPos_.Count) return false;
      for (int ix = 0; ix < targetPos_.Count; ix++)
        if (!targetPos_[ix].Equals(other.targetPos_[ix])) return false;
      if (hitTargetForward_.Count != other.hitTargetForward_.Count) return false;
      for (int ix = 0; ix < hitTargetForward_.Count; ix++)
        if (!hitTargetForward_[ix].Equals(other.hitTargetForward_[ix])) return false;
      if (hitTargetTop_.Count != other.hitTargetTop_.Count) return false;
      for (int ix = 0; ix < hitTargetTop_.Count; ix++)
        if (!hitTargetTop_[ix].Equals(other.hitTargetTop_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields in field-number order; the presence flag decides whether a scalar or vector
    /// line appears, and the list overload prints the repeated fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("pvp_type", hasPvpType, pvpType_, writer);
      PrintField("game_type", hasGameType, gameType_, writer);
      PrintField("user_id", hasUserId, userId_, writer);
      PrintField("type", hasType, type_, writer);
      PrintField("is_robot", hasIsRobot, isRobot_, writer);
      PrintField("bow_id", hasBowId, bowId_, writer);
      PrintField("arrow_id", hasArrowId, arrowId_, writer);
      PrintField("arm_id", hasArmId, armId_, writer);
      PrintField("sight_id", hasSightId, sightId_, writer);
      PrintField("stabilizer_id", hasStabilizerId, stabilizerId_, writer);
      PrintField("has_wind", hasHasWind, hasWind_, writer);
      PrintField("wind_angle", hasWindAngle, windAngle_, writer);
      PrintField("wind_speed", hasWindSpeed, windSpeed_, writer);
      PrintField("shoot_target_time", hasShootTargetTime, shootTargetTime_, writer);
      PrintField("has_shoot", hasHasShoot, hasShoot_, writer);
      PrintField("target_z", hasTargetZ, targetZ_, writer);
      PrintField("cam_start_pos", hasCamStartPos, camStartPos_, writer);
      PrintField("cam_start_dir", hasCamStartDir, camStartDir_, writer);
      PrintField("hit_target_ids", hitTargetIds_, writer);
      PrintField("hit_target_pos", hitTargetPos_, writer);
      PrintField("target_pos", targetPos_, writer);
      PrintField("hit_target_forward", hitTargetForward_, writer);
      PrintField("hit_target_top", hitTargetTop_, writer);
    }
    
    public static CCPVPRequest ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload creates a fresh Builder, merges the input into it and finishes
      // with BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPVPRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPVPRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPVPRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPVPRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPVPRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited input holds a varint byte length and then that many message bytes, so messages can
    /// follow one another in one stream.
    /// </summary>
    public static CCPVPRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPVPRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPVPRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPVPRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all five lists in place and returns the same instance; the static default and
    /// BuildPartial both go through this.
    /// </summary>
    private CCPVPRequest MakeReadOnly() {
      hitTargetIds_.MakeReadOnly();
      hitTargetPos_.MakeReadOnly();
      targetPos_.MakeReadOnly();
      hitTargetForward_.MakeReadOnly();
      hitTargetTop_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPVPRequest prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds CCPVPRequest messages by editing a private copy of a shared read-only instance,
    /// copying only when the first edit arrives.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPVPRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// While true, result is shared (the default or a prototype) and must be copied before any
      /// change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCPVPRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCPVPRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: the flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder
      /// itself. MergeFrom appends the original's lists into the new instance's own lists, so edits
      /// never reach the shared one.
      /// </summary>
      private CCPVPRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPVPRequest original = result;
          result = new CCPVPRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class merges reach the message through this property, so they also trigger the copy.
      /// </summary>
      protected override CCPVPRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all edits by pointing back at the shared default; no new message is allocated until
      /// the next edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; one still being edited is copied into a
      /// fresh builder so the two do not edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPVPRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCPVPRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the lists and marks result read-only, so a later edit on this builder copies again
      /// instead of changing the message already handed out.
      /// </summary>
      public override CCPVPRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A CCPVPRequest takes the typed merge below; any other message type is left to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPVPRequest) {
          return MergeFrom((CCPVPRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCPVPRequest other) {
        // Merging the shared empty instance changes nothing, so it returns at once.
        if (other == global::com.simple.proto.CCPVPRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only scalars present in other overwrite. Example: the builder holds PvpType 2 and other
        // holds PvpType 5 with no GameType, so PvpType becomes 5 and GameType keeps the builder's
        // value.
        if (other.HasPvpType) {
          PvpType = other.PvpType;
        }
        if (other.HasGameType) {
          GameType = other.GameType;
        }
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasIsRobot) {
          IsRobot = other.IsRobot;
        }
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
        if (other.HasHasWind) {
          HasWind = other.HasWind;
        }
        if (other.HasWindAngle) {
          WindAngle = other.WindAngle;
        }
        if (other.HasWindSpeed) {
          WindSpeed = other.WindSpeed;
        }
        if (other.HasShootTargetTime) {
          ShootTargetTime = other.ShootTargetTime;
        }
        if (other.HasHasShoot) {
          HasShoot = other.HasShoot;
        }
        if (other.HasTargetZ) {
          TargetZ = other.TargetZ;
        }
        // Camera vectors are merged field by field through MergeCamStartPos and MergeCamStartDir
        // instead of being replaced.
        if (other.HasCamStartPos) {
          MergeCamStartPos(other.CamStartPos);
        }
        if (other.HasCamStartDir) {
          MergeCamStartDir(other.CamStartDir);
        }
        // Lists append: merging ids [1, 2] into a builder holding [3] gives [3, 1, 2].
        if (other.hitTargetIds_.Count != 0) {
          result.hitTargetIds_.Add(other.hitTargetIds_);
        }
        if (other.hitTargetPos_.Count != 0) {
          result.hitTargetPos_.Add(other.hitTargetPos_);
        }
        if (other.targetPos_.Count != 0) {
          result.targetPos_.Add(other.targetPos_);
        }
        if (other.hitTargetForward_.Count != 0) {
          result.hitTargetForward_.Add(other.hitTargetForward_);
        }
        if (other.hitTargetTop_.Count != 0) {
          result.hitTargetTop_.Add(other.hitTargetTop_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Copies before reading so parsed values land in the private message, never in a shared
        // one.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // ReadTag returns false at end of input. Tag 0 with a name comes from input that names
          // its fields; the name is mapped to its wire tag through the sorted table, and an
          // unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPVPRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPVPRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never a valid wire tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is read as a group, so parsing stops
              // there; any other unrecognised tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The reader fills the value through ref, and its return value becomes the presence
              // flag.
              result.hasPvpType = input.ReadInt32(ref result.pvpType_);
              break;
            }
            case 16: {
              result.hasGameType = input.ReadInt32(ref result.gameType_);
              break;
            }
            case 26: {
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
            case 32: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 40: {
              result.hasIsRobot = input.ReadBool(ref result.isRobot_);
              break;
            }
            case 48: {
              result.hasBowId = input.ReadInt32(ref result.bowId_);
              break;
            }
            case 56: {
              result.hasArrowId = input.ReadInt32(ref result.arrowId_);
              break;
            }
            case 64: {
              result.hasArmId = input.ReadInt32(ref result.armId_);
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
            case 88: {
              result.hasHasWind = input.ReadBool(ref result.hasWind_);
              break;
            }
            case 101: {
              // Tags 101, 109, 117 and 133 carry wire type 5, a fixed 4-byte float.
              result.hasWindAngle = input.ReadFloat(ref result.windAngle_);
              break;
            }
            case 109: {
              result.hasWindSpeed = input.ReadFloat(ref result.windSpeed_);
              break;
            }
            case 117: {
              result.hasShootTargetTime = input.ReadFloat(ref result.shootTargetTime_);
              break;
            }
            case 120: {
              result.hasHasShoot = input.ReadBool(ref result.hasShoot_);
              break;
            }
            case 133: {
              result.hasTargetZ = input.ReadFloat(ref result.targetZ_);
              break;
            }
            case 138: {
              // The sub-builder starts from any vector already read, so a second occurrence of
              // field 17 merges into the first instead of replacing it; BuildPartial lets an
              // incomplete vector through, and IsInitialized reports it later.
              global::com.simple.proto.CCVector3.Builder subBuilder = global::com.simple.proto.CCVector3.CreateBuilder();
              if (result.hasCamStartPos) {
                subBuilder.MergeFrom(CamStartPos);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CamStartPos = subBuilder.BuildPartial();
              break;
            }
            case 146: {
              // Same merge-on-repeat handling for field 18.
              global::com.simple.proto.CCVector3.Builder subBuilder = global::com.simple.proto.CCVector3.CreateBuilder();
              if (result.hasCamStartDir) {
                subBuilder.MergeFrom(CamStartDir);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CamStartDir = subBuilder.BuildPartial();
              break;
            }
            // 152 is the per-element form (wire type 0) and 154 the packed form (wire type 2: one
            // length, then all values); ReadInt32Array gets the tag and appends the ids to the
            // list in either case.
            case 152:
            case 154: {
              input.ReadInt32Array(tag, field_name, result.hitTargetIds_);
              break;
            }
            case 162: {
              // Each occurrence of tag 162 appends vectors to the list, with
              // CCVector3.DefaultInstance as the prototype they are built from; tags 170, 178 and
              // 186 below do the same for their lists.
              input.ReadMessageArray(tag, field_name, result.hitTargetPos_, global::com.simple.proto.CCVector3.DefaultInstance, extensionRegistry);
              break;
            }
            case 170: {
              input.ReadMessageArray(tag, field_name, result.targetPos_, global::com.simple.proto.CCVector3.DefaultInstance, extensionRegistry);
              break;
            }
            case 178: {
              input.ReadMessageArray(tag, field_name, result.hitTargetForward_, global::com.simple.proto.CCVector3.DefaultInstance, extensionRegistry);
              break;
            }
            case 186: {
              input.ReadMessageArray(tag, field_name, result.hitTargetTop_, global::com.simple.proto.CCVector3.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasPvpType {
        get { return result.hasPvpType; }
      }
      public int PvpType {
        get { return result.PvpType; }
        set { SetPvpType(value); }
      }
      /// <summary>
      /// Copies on first write, sets flag and value together and returns the builder so calls can
      /// be chained.
      /// </summary>
      public Builder SetPvpType(int value) {
        PrepareBuilder();
        result.hasPvpType = true;
        result.pvpType_ = value;
        return this;
      }
      public Builder ClearPvpType() {
        PrepareBuilder();
        result.hasPvpType = false;
        // Clearing resets both flag and value to 0, so the field is neither written nor counted by
        // Equals.
        result.pvpType_ = 0;
        return this;
      }
      
      public bool HasGameType {
        get { return result.hasGameType; }
      }
      public int GameType {
        get { return result.GameType; }
        set { SetGameType(value); }
      }
      public Builder SetGameType(int value) {
        PrepareBuilder();
        result.hasGameType = true;
        result.gameType_ = value;
        return this;
      }
      public Builder ClearGameType() {
        PrepareBuilder();
        result.hasGameType = false;
        result.gameType_ = 0;
        return this;
      }
      
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      public Builder SetUserId(string value) {
        // Null is rejected, so userId_ never holds null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        // Resets to the same empty string the field starts with.
        result.userId_ = "";
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasIsRobot {
        get { return result.hasIsRobot; }
      }
      public bool IsRobot {
        get { return result.IsRobot; }
        set { SetIsRobot(value); }
      }
      public Builder SetIsRobot(bool value) {
        PrepareBuilder();
        result.hasIsRobot = true;
        result.isRobot_ = value;
        return this;
      }
      public Builder ClearIsRobot() {
        PrepareBuilder();
        result.hasIsRobot = false;
        result.isRobot_ = false;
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
      
      public bool HasHasWind {
        get { return result.hasHasWind; }
      }
      /// <summary>
      /// The value of the has_wind field; presence is asked through HasHasWind above.
      /// </summary>
      public bool HasWind {
        get { return result.HasWind; }
        set { SetHasWind(value); }
      }
      public Builder SetHasWind(bool value) {
        PrepareBuilder();
        result.hasHasWind = true;
        result.hasWind_ = value;
        return this;
      }
      public Builder ClearHasWind() {
        PrepareBuilder();
        result.hasHasWind = false;
        result.hasWind_ = false;
        return this;
      }
      
      public bool HasWindAngle {
        get { return result.hasWindAngle; }
      }
      public float WindAngle {
        get { return result.WindAngle; }
        set { SetWindAngle(value); }
      }
      public Builder SetWindAngle(float value) {
        PrepareBuilder();
        result.hasWindAngle = true;
        result.windAngle_ = value;
        return this;
      }
      public Builder ClearWindAngle() {
        PrepareBuilder();
        result.hasWindAngle = false;
        // Float fields clear to 0F along with their flag.
        result.windAngle_ = 0F;
        return this;
      }
      
      public bool HasWindSpeed {
        get { return result.hasWindSpeed; }
      }
      public float WindSpeed {
        get { return result.WindSpeed; }
        set { SetWindSpeed(value); }
      }
      public Builder SetWindSpeed(float value) {
        PrepareBuilder();
        result.hasWindSpeed = true;
        result.windSpeed_ = value;
        return this;
      }
      public Builder ClearWindSpeed() {
        PrepareBuilder();
        result.hasWindSpeed = false;
        result.windSpeed_ = 0F;
        return this;
      }
      
      public bool HasShootTargetTime {
        get { return result.hasShootTargetTime; }
      }
      public float ShootTargetTime {
        get { return result.ShootTargetTime; }
        set { SetShootTargetTime(value); }
      }
      public Builder SetShootTargetTime(float value) {
        PrepareBuilder();
        result.hasShootTargetTime = true;
        result.shootTargetTime_ = value;
        return this;
      }
      public Builder ClearShootTargetTime() {
        PrepareBuilder();
        result.hasShootTargetTime = false;
        result.shootTargetTime_ = 0F;
        return this;
      }
      
      public bool HasHasShoot {
        get { return result.hasHasShoot; }
      }
      public bool HasShoot {
        get { return result.HasShoot; }
        set { SetHasShoot(value); }
      }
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
      
      public bool HasTargetZ {
        get { return result.hasTargetZ; }
      }
      public float TargetZ {
        get { return result.TargetZ; }
        set { SetTargetZ(value); }
      }
      public Builder SetTargetZ(float value) {
        PrepareBuilder();
        result.hasTargetZ = true;
        result.targetZ_ = value;
        return this;
      }
      public Builder ClearTargetZ() {
        PrepareBuilder();
        result.hasTargetZ = false;
        result.targetZ_ = 0F;
        return this;
      }
      
      public bool HasCamStartPos {
        get { return result.hasCamStartPos; }
      }
      public global::com.simple.proto.CCVector3 CamStartPos {
        get { return result.CamStartPos; }
        set { SetCamStartPos(value); }
      }
      public Builder SetCamStartPos(global::com.simple.proto.CCVector3 value) {
        // Null is rejected; the given vector is stored as is.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCamStartPos = true;
        result.camStartPos_ = value;
        return this;
      }
      public Builder SetCamStartPos(global::com.simple.proto.CCVector3.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCamStartPos = true;
        // The nested builder is finished with Build and the resulting message is stored, not the
        // builder.
        result.camStartPos_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCamStartPos(global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when a vector is already present and is not the shared
        // default; otherwise value is stored as is. Either way the field ends up marked present.
        if (result.hasCamStartPos &&
            result.camStartPos_ != global::com.simple.proto.CCVector3.DefaultInstance) {
            result.camStartPos_ = global::com.simple.proto.CCVector3.CreateBuilder(result.camStartPos_).MergeFrom(value).BuildPartial();
        } else {
          result.camStartPos_ = value;
        }
        result.hasCamStartPos = true;
        return this;
      }
      public Builder ClearCamStartPos() {
        PrepareBuilder();
        result.hasCamStartPos = false;
        // Set back to null; the getter then yields CCVector3.DefaultInstance.
        result.camStartPos_ = null;
        return this;
      }
      
      public bool HasCamStartDir {
        get { return result.hasCamStartDir; }
      }
      public global::com.simple.proto.CCVector3 CamStartDir {
        get { return result.CamStartDir; }
        set { SetCamStartDir(value); }
      }
      public Builder SetCamStartDir(global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCamStartDir = true;
        result.camStartDir_ = value;
        return this;
      }
      public Builder SetCamStartDir(global::com.simple.proto.CCVector3.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCamStartDir = true;
        result.camStartDir_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCamStartDir(global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same merge rule as MergeCamStartPos: merge into a present non-default vector, otherwise
        // store value.
        if (result.hasCamStartDir &&
            result.camStartDir_ != global::com.simple.proto.CCVector3.DefaultInstance) {
            result.camStartDir_ = global::com.simple.proto.CCVector3.CreateBuilder(result.camStartDir_).MergeFrom(value).BuildPartial();
        } else {
          result.camStartDir_ = value;
        }
        result.hasCamStartDir = true;
        return this;
      }
      public Builder ClearCamStartDir() {
        PrepareBuilder();
        result.hasCamStartDir = false;
        // Set back to null; the getter then yields the default vector.
        result.camStartDir_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<int> HitTargetIdsList {
        // Returns the live list of the private copy, so edits through it change the message being
        // built; reading it also forces the copy.
        get { return PrepareBuilder().hitTargetIds_; }
      }
      public int HitTargetIdsCount {
        // Reads result without copying, so counting does not trigger copy-on-write.
        get { return result.HitTargetIdsCount; }
      }
      public int GetHitTargetIds(int index) {
        return result.GetHitTargetIds(index);
      }
      public Builder SetHitTargetIds(int index, int value) {
        PrepareBuilder();
        // An index outside the list throws from the list indexer.
        result.hitTargetIds_[index] = value;
        return this;
      }
      public Builder AddHitTargetIds(int value) {
        PrepareBuilder();
        result.hitTargetIds_.Add(value);
        return this;
      }
      public Builder AddRangeHitTargetIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        // Appends each id in order after any ids already held.
        result.hitTargetIds_.Add(values);
        return this;
      }
      public Builder ClearHitTargetIds() {
        PrepareBuilder();
        // Empties the list in the private copy; the shared original keeps its ids.
        result.hitTargetIds_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.simple.proto.CCVector3> HitTargetPosList {
        // Live list of the private copy; edits here go straight into the message being built.
        get { return PrepareBuilder().hitTargetPos_; }
      }
      public int HitTargetPosCount {
        get { return result.HitTargetPosCount; }
      }
      public global::com.simple.proto.CCVector3 GetHitTargetPos(int index) {
        return result.GetHitTargetPos(index);
      }
      public Builder SetHitTargetPos(int index, global::com.simple.proto.CCVector3 value) {
        // Null vectors are rejected before the copy is made.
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
        // The nested builder is finished with Build and the message is appended.
        result.hitTargetPos_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeHitTargetPos(scg::IEnumerable<global::com.simple.proto.CCVector3> values) {
        PrepareBuilder();
        // Appends each vector in order after those already held.
        result.hitTargetPos_.Add(values);
        return this;
      }
      public Builder ClearHitTargetPos() {
        PrepareBuilder();
        result.hitTargetPos_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.simple.proto.CCVector3> TargetPosList {
        // Live list of the private copy for field 21.
        get { return PrepareBuilder().targetPos_; }
      }
      public int TargetPosCount {
        get { return result.TargetPosCount; }
      }
      public global::com.simple.proto.CCVector3 GetTargetPos(int index) {
        return result.GetTargetPos(index);
      }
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
        // Appends one vector to the end of the field 21 list.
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
        // Empties only the private copy's list.
        result.targetPos_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.simple.proto.CCVector3> HitTargetForwardList {
        // Live list of the private copy for field 22.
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
        // Appends one vector to the end of the field 22 list.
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
      
      public pbc::IPopsicleList<global::com.simple.proto.CCVector3> HitTargetTopList {
        // Live list of the private copy for field 23.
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
        // Appends one vector to the end of the field 23 list.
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
        // Empties only the private copy's list; a message already built keeps its vectors.
        result.hitTargetTop_.Clear();
        return this;
      }
      
    }
  }
  
}
