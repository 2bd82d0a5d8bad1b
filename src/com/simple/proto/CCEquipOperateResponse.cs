/*
 * Holds the outcome of an equipment operation as an immutable message: a uid string, four int32
 * fields, a success flag and an embedded CCPlayer, each paired with a has-flag that records
 * whether it was set. Values enter only through the nested Builder, either by its setters or by
 * MergeFrom reading tagged fields from a coded input stream. The static ParseFrom overloads create
 * a builder, merge the input and call BuildParsed. A Builder shares its result instance with the
 * messages it hands out and copies it on the first write after sharing, in PrepareBuilder. WriteTo
 * emits set fields in field-number order, and SerializedSize caches its total in
 * memoizedSerializedSize.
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
  public sealed class CCEquipOperateResponse : pb::GeneratedMessageLite<CCEquipOperateResponse, CCEquipOperateResponse.Builder> {
    private CCEquipOperateResponse() { }
    /// <summary>
    /// Shared empty message with no has-flag set. MakeReadOnly returns the same object, so this is
    /// simply a fresh instance. New builders start from it, and MergeFrom returns early when handed
    /// this exact reference.
    /// </summary>
    private static readonly CCEquipOperateResponse defaultInstance = new CCEquipOperateResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal alphabetical order, because MergeFrom finds a field name here with
    /// Array.BinarySearch; the index found is then used in the parallel tag array below.
    /// </summary>
    private static readonly string[] _cCEquipOperateResponseFieldNames = new string[] { "equip_type", "is_result_success", "my_player", "operate_type", "reason", "type_id", "uid" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, OR'd with the wire type. For example,
    /// equip_type (number 1, varint) gives 8, my_player (number 6, length-delimited type 2) gives
    /// 50, and uid (number 7) gives 58.
    /// </summary>
    private static readonly uint[] _cCEquipOperateResponseFieldTags = new uint[] { 8, 32, 50, 24, 40, 16, 58 };
    public static CCEquipOperateResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCEquipOperateResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCEquipOperateResponse ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 7;
    private bool hasUid;
    /// <summary>
    /// Starts as the empty string, so Uid never returns null even when HasUid is false.
    /// </summary>
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int EquipTypeFieldNumber = 1;
    private bool hasEquipType;
    private int equipType_;
    public bool HasEquipType {
      get { return hasEquipType; }
    }
    public int EquipType {
      get { return equipType_; }
    }
    
    public const int TypeIdFieldNumber = 2;
    private bool hasTypeId;
    private int typeId_;
    public bool HasTypeId {
      get { return hasTypeId; }
    }
    public int TypeId {
      get { return typeId_; }
    }
    
    public const int OperateTypeFieldNumber = 3;
    private bool hasOperateType;
    private int operateType_;
    public bool HasOperateType {
      get { return hasOperateType; }
    }
    public int OperateType {
      get { return operateType_; }
    }
    
    public const int IsResultSuccessFieldNumber = 4;
    private bool hasIsResultSuccess;
    private bool isResultSuccess_;
    public bool HasIsResultSuccess {
      get { return hasIsResultSuccess; }
    }
    public bool IsResultSuccess {
      get { return isResultSuccess_; }
    }
    
    public const int ReasonFieldNumber = 5;
    private bool hasReason;
    private int reason_;
    public bool HasReason {
      get { return hasReason; }
    }
    public int Reason {
      get { return reason_; }
    }
    
    public const int MyPlayerFieldNumber = 6;
    private bool hasMyPlayer;
    private global::com.simple.proto.CCPlayer myPlayer_;
    public bool HasMyPlayer {
      get { return hasMyPlayer; }
    }
    public global::com.simple.proto.CCPlayer MyPlayer {
      // Falls back to CCPlayer.DefaultInstance when nothing is stored, so callers never receive
      // null; use HasMyPlayer to tell an unset player from an empty one.
      get { return myPlayer_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    /// <summary>
    /// uid, equip_type, type_id, operate_type and is_result_success must all be set; reason is
    /// optional. my_player is optional, but if present it must itself report initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUid) return false;
        if (!hasEquipType) return false;
        if (!hasTypeId) return false;
        if (!hasOperateType) return false;
        if (!hasIsResultSuccess) return false;
        if (HasMyPlayer) {
          if (!MyPlayer.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in number order 1 to 7, even though uid is declared first. The name indexes
    /// point into the alphabetical array, so type_id uses index 5 and uid uses index 6. The
    /// CalcSerializedSize call fills memoizedSerializedSize before any field is written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCEquipOperateResponseFieldNames;
      if (hasEquipType) {
        output.WriteInt32(1, field_names[0], EquipType);
      }
      if (hasTypeId) {
        output.WriteInt32(2, field_names[5], TypeId);
      }
      if (hasOperateType) {
        output.WriteInt32(3, field_names[3], OperateType);
      }
      if (hasIsResultSuccess) {
        output.WriteBool(4, field_names[1], IsResultSuccess);
      }
      if (hasReason) {
        output.WriteInt32(5, field_names[4], Reason);
      }
      if (hasMyPlayer) {
        output.WriteMessage(6, field_names[2], MyPlayer);
      }
      if (hasUid) {
        output.WriteString(7, field_names[6], Uid);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real encoded size is zero or more.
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
    /// Adds tag plus payload bytes for each set field. For example, equip_type = 5 costs 1 tag byte
    /// and 1 varint byte, so 2 bytes, while a negative int32 costs 1 + 10. Unset fields add
    /// nothing, so an empty message sizes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(7, Uid);
      }
      if (hasEquipType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, EquipType);
      }
      if (hasTypeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, TypeId);
      }
      if (hasOperateType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, OperateType);
      }
      if (hasIsResultSuccess) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, IsResultSuccess);
      }
      if (hasReason) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Reason);
      }
      if (hasMyPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, MyPlayer);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the fields whose has-flag is set. Messages
      // that Equals treats as equal therefore hash alike.
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasEquipType) hash ^= equipType_.GetHashCode();
      if (hasTypeId) hash ^= typeId_.GetHashCode();
      if (hasOperateType) hash ^= operateType_.GetHashCode();
      if (hasIsResultSuccess) hash ^= isResultSuccess_.GetHashCode();
      if (hasReason) hash ^= reason_.GetHashCode();
      if (hasMyPlayer) hash ^= myPlayer_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      CCEquipOperateResponse other = obj as CCEquipOperateResponse;
      if (other == null) return false;
      // The has-flags must match first; values are compared only when the field is set, so the
      // stored default of an unset field never decides the result.
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasEquipType != other.hasEquipType || (hasEquipType && !equipType_.Equals(other.equipType_))) return false;
      if (hasTypeId != other.hasTypeId || (hasTypeId && !typeId_.Equals(other.typeId_))) return false;
      if (hasOperateType != other.hasOperateType || (hasOperateType && !operateType_.Equals(other.operateType_))) return false;
      if (hasIsResultSuccess != other.hasIsResultSuccess || (hasIsResultSuccess && !isResultSuccess_.Equals(other.isResultSuccess_))) return false;
      if (hasReason != other.hasReason || (hasReason && !reason_.Equals(other.reason_))) return false;
      if (hasMyPlayer != other.hasMyPlayer || (hasMyPlayer && !myPlayer_.Equals(other.myPlayer_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Printed in field-number order by proto name; each has-flag is passed along with its value.
      PrintField("equip_type", hasEquipType, equipType_, writer);
      PrintField("type_id", hasTypeId, typeId_, writer);
      PrintField("operate_type", hasOperateType, operateType_, writer);
      PrintField("is_result_success", hasIsResultSuccess, isResultSuccess_, writer);
      PrintField("reason", hasReason, reason_, writer);
      PrintField("my_player", hasMyPlayer, myPlayer_, writer);
      PrintField("uid", hasUid, uid_, writer);
    }
    
    /// <summary>
    /// Each overload creates a fresh builder, merges the whole input into it and returns the
    /// message produced by BuildParsed.
    /// </summary>
    public static CCEquipOperateResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEquipOperateResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEquipOperateResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEquipOperateResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEquipOperateResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEquipOperateResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix before the message body, so several messages can
    /// follow one another in a single stream.
    /// </summary>
    public static CCEquipOperateResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCEquipOperateResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCEquipOperateResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEquipOperateResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged. Read-only status is tracked by the builder's resultIsReadOnly flag,
    /// not inside the message.
    /// </summary>
    private CCEquipOperateResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Wraps this message without copying it; the builder copies only when it is first written to.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCEquipOperateResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Holds a CCEquipOperateResponse under construction, and relies on resultIsReadOnly to decide
    /// whether that instance may be mutated in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCEquipOperateResponse, Builder> {
      /// <summary>
      /// True while result may be shared with DefaultInstance, a prototype or a message already
      /// returned by BuildPartial. In that state it must not be mutated directly.
      /// </summary>
      private bool resultIsReadOnly;
      private CCEquipOperateResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCEquipOperateResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. If result is shared, a new empty instance replaces it, is marked
      /// writable and has the old contents merged into it. Every setter and clearer calls this
      /// first; without it they would alter DefaultInstance or a message already returned.
      /// </summary>
      private CCEquipOperateResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCEquipOperateResponse original = result;
          result = new CCEquipOperateResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCEquipOperateResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty instance instead of clearing fields, so the next write
      /// copies it via PrepareBuilder.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied by merging
      /// into a fresh builder, so the two builders never mutate the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCEquipOperateResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCEquipOperateResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It marks result read-only and returns it, so the next write
      /// through this builder copies first. Calling it twice without changes returns the same
      /// instance.
      /// </summary>
      public override CCEquipOperateResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only a CCEquipOperateResponse goes to the typed merge below; any other message type is
      /// handed to the base builder.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCEquipOperateResponse) {
          return MergeFrom((CCEquipOperateResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCEquipOperateResponse other) {
        // A reference check against the empty default skips the merge entirely, and with it the
        // copy PrepareBuilder would make.
        if (other == global::com.simple.proto.CCEquipOperateResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars and uid set in other overwrite the current values, and fields unset in other are
        // kept. my_player is merged field by field instead of replaced.
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasEquipType) {
          EquipType = other.EquipType;
        }
        if (other.HasTypeId) {
          TypeId = other.TypeId;
        }
        if (other.HasOperateType) {
          OperateType = other.OperateType;
        }
        if (other.HasIsResultSuccess) {
          IsResultSuccess = other.IsResultSuccess;
        }
        if (other.HasReason) {
          Reason = other.Reason;
        }
        if (other.HasMyPlayer) {
          MergeMyPlayer(other.MyPlayer);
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
        // Reads until ReadTag reports no more input, or until an end-group tag returns early.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that arrives with a field name is looked up by name in the sorted name
          // table. A match is turned into its wire tag; an unknown name goes to ParseUnknownField
          // and reading continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCEquipOperateResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCEquipOperateResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field tag, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message, so control returns to the enclosing parse
              // without consuming further input.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field through ref, and its return value becomes the has-flag.
              result.hasEquipType = input.ReadInt32(ref result.equipType_);
              break;
            }
            case 16: {
              result.hasTypeId = input.ReadInt32(ref result.typeId_);
              break;
            }
            case 24: {
              result.hasOperateType = input.ReadInt32(ref result.operateType_);
              break;
            }
            case 32: {
              result.hasIsResultSuccess = input.ReadBool(ref result.isResultSuccess_);
              break;
            }
            case 40: {
              result.hasReason = input.ReadInt32(ref result.reason_);
              break;
            }
            case 50: {
              // An existing my_player is loaded into the sub-builder first, so a second occurrence
              // of field 6 in the stream merges into the first instead of replacing it.
              // BuildPartial leaves the nested message's required fields unchecked here.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasMyPlayer) {
                subBuilder.MergeFrom(MyPlayer);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the MyPlayer setter, which also sets hasMyPlayer.
              MyPlayer = subBuilder.BuildPartial();
              break;
            }
            case 58: {
              result.hasUid = input.ReadString(ref result.uid_);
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
      public Builder SetUid(string value) {
        // Null is rejected; use ClearUid to unset the field instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        // Restores the empty-string default along with the cleared flag, so the field looks
        // identical to one never set.
        result.uid_ = "";
        return this;
      }
      
      public bool HasEquipType {
        get { return result.hasEquipType; }
      }
      public int EquipType {
        get { return result.EquipType; }
        set { SetEquipType(value); }
      }
      public Builder SetEquipType(int value) {
        PrepareBuilder();
        result.hasEquipType = true;
        result.equipType_ = value;
        return this;
      }
      public Builder ClearEquipType() {
        PrepareBuilder();
        result.hasEquipType = false;
        // Each clearer resets the value to its default as well as the flag, so a cleared field
        // matches a fresh one.
        result.equipType_ = 0;
        return this;
      }
      
      public bool HasTypeId {
        get { return result.hasTypeId; }
      }
      public int TypeId {
        get { return result.TypeId; }
        set { SetTypeId(value); }
      }
      public Builder SetTypeId(int value) {
        PrepareBuilder();
        result.hasTypeId = true;
        result.typeId_ = value;
        return this;
      }
      public Builder ClearTypeId() {
        PrepareBuilder();
        result.hasTypeId = false;
        result.typeId_ = 0;
        return this;
      }
      
      public bool HasOperateType {
        get { return result.hasOperateType; }
      }
      public int OperateType {
        get { return result.OperateType; }
        set { SetOperateType(value); }
      }
      public Builder SetOperateType(int value) {
        PrepareBuilder();
        result.hasOperateType = true;
        result.operateType_ = value;
        return this;
      }
      public Builder ClearOperateType() {
        PrepareBuilder();
        result.hasOperateType = false;
        result.operateType_ = 0;
        return this;
      }
      
      public bool HasIsResultSuccess {
        get { return result.hasIsResultSuccess; }
      }
      public bool IsResultSuccess {
        get { return result.IsResultSuccess; }
        set { SetIsResultSuccess(value); }
      }
      public Builder SetIsResultSuccess(bool value) {
        PrepareBuilder();
        result.hasIsResultSuccess = true;
        result.isResultSuccess_ = value;
        return this;
      }
      public Builder ClearIsResultSuccess() {
        PrepareBuilder();
        result.hasIsResultSuccess = false;
        result.isResultSuccess_ = false;
        return this;
      }
      
      public bool HasReason {
        get { return result.hasReason; }
      }
      public int Reason {
        get { return result.Reason; }
        set { SetReason(value); }
      }
      public Builder SetReason(int value) {
        PrepareBuilder();
        result.hasReason = true;
        result.reason_ = value;
        return this;
      }
      public Builder ClearReason() {
        PrepareBuilder();
        result.hasReason = false;
        result.reason_ = 0;
        return this;
      }
      
      public bool HasMyPlayer {
        get { return result.hasMyPlayer; }
      }
      public global::com.simple.proto.CCPlayer MyPlayer {
        get { return result.MyPlayer; }
        set { SetMyPlayer(value); }
      }
      public Builder SetMyPlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMyPlayer = true;
        result.myPlayer_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by builderForValue.Build(), not the builder itself.
      /// </summary>
      public Builder SetMyPlayer(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMyPlayer = true;
        result.myPlayer_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default player is already set, value's set fields are merged over a copy of it.
      /// For example, an existing player with field A plus a value with field B yields one with
      /// both A and B. Otherwise value is stored as is, and in either case the flag is set.
      /// </summary>
      public Builder MergeMyPlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMyPlayer &&
            result.myPlayer_ != global::com.simple.proto.CCPlayer.DefaultInstance) {
            result.myPlayer_ = global::com.simple.proto.CCPlayer.CreateBuilder(result.myPlayer_).MergeFrom(value).BuildPartial();
        } else {
          result.myPlayer_ = value;
        }
        result.hasMyPlayer = true;
        return this;
      }
      public Builder ClearMyPlayer() {
        PrepareBuilder();
        result.hasMyPlayer = false;
        // Stores null; the message's MyPlayer getter then reports CCPlayer.DefaultInstance.
        result.myPlayer_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor forces that type's static initialization before this message
    /// is used; the comparison's result is discarded.
    /// </summary>
    static CCEquipOperateResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
