/*
 * Defines a protocol-buffer lite message carrying one string field (uid) and four int32 fields,
 * each paired with a has-flag that records whether it was set. The message itself exposes only
 * getters, and all mutation goes through the nested Builder. The Builder shares a message until
 * the first change, then copies it (copy-on-write), and hands it back as read-only from
 * BuildPartial. Parsing enters through the static ParseFrom overloads, which feed a new Builder
 * from bytes or a stream. Serialization writes only the set fields, and their total size is cached
 * after the first computation.
 */
using System;
using System.Linq;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using pb = global::Google.ProtocolBuffers;
namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCEquipOperateRequest : GeneratedMessageLite<CCEquipOperateRequest, CCEquipOperateRequest.Builder> {
    #region Construction
    static CCEquipOperateRequest() {
      // Reading SimpleProto.Descriptor forces that type's static initialization before this
      // message is used. The comparison result itself is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }

    private CCEquipOperateRequest() { }
    #endregion
    
    /// <summary>
    /// Shared empty message with every has-flag false. Builders start from it and MergeFrom treats
    /// it as "nothing to merge" by reference.
    /// </summary>
    private static readonly CCEquipOperateRequest defaultInstance = new CCEquipOperateRequest().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so Array.BinarySearch in the parser works, and parallel to the
    /// tag array below; adding a field means inserting it at its sorted position in both arrays.
    /// </summary>
    private static readonly string[] _cCEquipOperateRequestFieldNames = new string[] { "equip_type", "operate_type", "param", "type_id", "uid" };
    /// <summary>
    /// Wire tags are fieldNumber&lt;&lt;3 | wireType: equip_type 1&lt;&lt;3|0 = 8, type_id 16,
    /// operate_type 24, param 32 for varints, and uid 5&lt;&lt;3|2 = 42 for a length-delimited
    /// string.
    /// </summary>
    private static readonly uint[] _cCEquipOperateRequestFieldTags = new uint[] { 8, 24, 32, 16, 42 };

    public static CCEquipOperateRequest DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCEquipOperateRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCEquipOperateRequest ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<CCEquipOperateRequest, Builder> {
      /// <summary>
      /// When true, result may be shared (default instance, a cloned source, or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCEquipOperateRequest result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(CCEquipOperateRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step called by every mutator. The flag is cleared before MergeFrom so the
      /// PrepareBuilder call inside MergeFrom sees a private result and does not copy again. If
      /// original is the default instance, MergeFrom returns at once and the fresh empty message is
      /// kept.
      /// </summary>
      private CCEquipOperateRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCEquipOperateRequest original = result;
          result = new CCEquipOperateRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCEquipOperateRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops any pending changes by pointing back at the shared default instead of clearing
      /// fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied, so later edits
      /// on either builder don't reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCEquipOperateRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCEquipOperateRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Performs no required-field check. After this call the builder treats its message as
      /// read-only, so a later setter copies first and the returned message stays unchanged.
      /// </summary>
      public override CCEquipOperateRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Any other message type is handed to the base class implementation.
      /// </summary>
      public override Builder MergeFrom(IMessageLite other) {
        if (other is CCEquipOperateRequest) {
          return MergeFrom((CCEquipOperateRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CCEquipOperateRequest other) {
        // Reference check only; an empty message that is not the default instance still goes
        // through the field copies below, which then do nothing.
        if (other == global::com.simple.proto.CCEquipOperateRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other are copied, so a field unset there keeps this builder's current
        // value.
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
        if (other.HasParam) {
          Param = other.Param;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until the input reports no more tags. A field seen twice keeps its
      /// last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs supply a field name with tag 0 instead of a numeric tag; the name is
          // mapped to its tag through the two parallel arrays, and unknown names are handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCEquipOperateRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCEquipOperateRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never a valid protobuf tag, so reaching it without a known field name is
              // treated as corrupt input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested inside a group. Any other
              // unrecognised tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 both fills the field by reference and returns whether a value was read,
              // which becomes the has-flag.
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
              result.hasParam = input.ReadInt32(ref result.param_);
              break;
            }
            case 42: {
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
          }
        }
        
        // Reaching the end of input is a normal finish; required fields are not checked here.
        return this;
      }
      
      
      #region Properties
      public bool HasUid {
        get { return result.hasUid; }
      }
      public string Uid {
        get { return result.Uid; }
        set { SetUid(value); }
      }
      public Builder SetUid(string value) {
        // A null uid is rejected; ClearUid is the way to unset it.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        // Clearing restores the empty-string default along with the flag, so the getter never
        // returns null.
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
      /// <summary>
      /// Setting any value, even 0, marks the field present, so it is serialized and affects
      /// Equals.
      /// </summary>
      public Builder SetEquipType(int value) {
        PrepareBuilder();
        result.hasEquipType = true;
        result.equipType_ = value;
        return this;
      }
      public Builder ClearEquipType() {
        PrepareBuilder();
        result.hasEquipType = false;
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
      
      public bool HasParam {
        get { return result.hasParam; }
      }
      public int Param {
        get { return result.Param; }
        set { SetParam(value); }
      }
      public Builder SetParam(int value) {
        PrepareBuilder();
        result.hasParam = true;
        result.param_ = value;
        return this;
      }
      public Builder ClearParam() {
        PrepareBuilder();
        result.hasParam = false;
        result.param_ = 0;
        return this;
      }
      #endregion
      
    }
    #endregion
    
    #region Fields
    /// <summary>
    /// Field numbers follow wire order (equip_type 1 through uid 5), not the declaration order
    /// here.
    /// </summary>
    public const int UidFieldNumber = 5;
    private bool hasUid;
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
    
    public const int ParamFieldNumber = 4;
    private bool hasParam;
    private int param_;
    public bool HasParam {
      get { return hasParam; }
    }
    public int Param {
      get { return param_; }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet; any other value is returned as is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion

    /// <summary>
    /// uid, equip_type, type_id and operate_type are required; param is optional and does not
    /// affect the result.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUid) return false;
        if (!hasEquipType) return false;
        if (!hasTypeId) return false;
        if (!hasOperateType) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order 1 to 5. The name indexes pick from the
    /// alphabetically sorted array: 0 equip_type, 3 type_id, 1 operate_type, 2 param, 4 uid.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCEquipOperateRequestFieldNames;
      if (hasEquipType) {
        output.WriteInt32(1, field_names[0], EquipType);
      }
      if (hasTypeId) {
        output.WriteInt32(2, field_names[3], TypeId);
      }
      if (hasOperateType) {
        output.WriteInt32(3, field_names[1], OperateType);
      }
      if (hasParam) {
        output.WriteInt32(4, field_names[2], Param);
      }
      if (hasUid) {
        output.WriteString(5, field_names[4], Uid);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) {
          return size;
        }
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag plus payload for each set field. For example, EquipType = 1 alone gives 1 tag byte
    /// + 1 varint byte = 2. Uid "ab" adds 1 tag + 1 length + 2 bytes = 4. A negative int32 is
    /// sign-extended to a 10-byte varint, so 11 bytes in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Uid);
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
      if (hasParam) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Param);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XOR of the type hash with each set field's hash. Unset fields contribute nothing, and so
    /// does an int field set to 0, whose hash is 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasEquipType) hash ^= equipType_.GetHashCode();
      if (hasTypeId) hash ^= typeId_.GetHashCode();
      if (hasOperateType) hash ^= operateType_.GetHashCode();
      if (hasParam) hash ^= param_.GetHashCode();
      
      return hash;
    }

    /// <summary>
    /// Has-flags must match as well as values, so a field explicitly set to 0 is not equal to the
    /// same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      CCEquipOperateRequest other = obj as CCEquipOperateRequest;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasEquipType != other.hasEquipType || (hasEquipType && !equipType_.Equals(other.equipType_))) return false;
      if (hasTypeId != other.hasTypeId || (hasTypeId && !typeId_.Equals(other.typeId_))) return false;
      if (hasOperateType != other.hasOperateType || (hasOperateType && !operateType_.Equals(other.operateType_))) return false;
      if (hasParam != other.hasParam || (hasParam && !param_.Equals(other.param_))) return false;
      return true;
    }

    /// <summary>
    /// Prints in the same alphabetical name order as the names array, passing each has-flag along
    /// with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("equip_type", hasEquipType, equipType_, writer);
      PrintField("type_id", hasTypeId, typeId_, writer);
      PrintField("operate_type", hasOperateType, operateType_, writer);
      PrintField("param", hasParam, param_, writer);
      PrintField("uid", hasUid, uid_, writer);
    }
    #region MergeFrom(stream) and MergeDelimitedFrom(stream) are providing for the benefit of WindowsPhone devices. ByteString, etc. are missing for those device, preventing the generated messages from building. 
    /// <summary>
    /// Each overload builds through a fresh Builder and finishes with BuildParsed, so the returned
    /// message is not shared with any builder.
    /// </summary>
    public static CCEquipOperateRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEquipOperateRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEquipOperateRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEquipOperateRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEquipOperateRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEquipOperateRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, then exactly that many bytes as one message, so several
    /// messages can follow each other in one stream.
    /// </summary>
    public static CCEquipOperateRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCEquipOperateRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCEquipOperateRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEquipOperateRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; read-only status lives only in the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCEquipOperateRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it only when first modified, so the original
    /// is left untouched.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCEquipOperateRequest prototype) {
      return new Builder(prototype);
    }
    #endregion
  }
}
