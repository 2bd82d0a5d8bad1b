/*
 * Defines an immutable protocol buffer lite message with four optional fields: a string uid, two
 * int32 values operate_type and arrow_id, and an embedded CCVector3 player_rot. The nested Builder
 * sets these fields and produces instances. It starts out pointing at a shared instance and copies
 * it into a private one on the first change. The static ParseFrom overloads create a Builder,
 * merge wire data into it and call BuildParsed. Writing caches the serialized size, then emits
 * only fields whose has-flag is set, in field-number order.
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
  public sealed class CCPvpAimOperateRequest : pb::GeneratedMessageLite<CCPvpAimOperateRequest, CCPvpAimOperateRequest.Builder> {
    private CCPvpAimOperateRequest() { }
    /// <summary>
    /// Shared empty instance used by the getters, Clear and the Builder constructor; MakeReadOnly
    /// just returns the same object, so nothing is copied.
    /// </summary>
    private static readonly CCPvpAimOperateRequest defaultInstance = new CCPvpAimOperateRequest().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order because MergeFrom finds them with Array.BinarySearch; each
    /// entry pairs by index with the tag in the next array.
    /// </summary>
    private static readonly string[] _cCPvpAimOperateRequestFieldNames = new string[] { "arrow_id", "operate_type", "player_rot", "uid" };
    /// <summary>
    /// Each tag is field number shifted left three bits plus wire type, e.g. uid is (1&lt;&lt;3)|2
    /// = 10 for length-delimited and operate_type is (2&lt;&lt;3)|0 = 16 for varint.
    /// </summary>
    private static readonly uint[] _cCPvpAimOperateRequestFieldTags = new uint[] { 24, 16, 34, 10 };
    public static CCPvpAimOperateRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCPvpAimOperateRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCPvpAimOperateRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int OperateTypeFieldNumber = 2;
    private bool hasOperateType;
    private int operateType_;
    public bool HasOperateType {
      get { return hasOperateType; }
    }
    public int OperateType {
      get { return operateType_; }
    }
    
    public const int ArrowIdFieldNumber = 3;
    private bool hasArrowId;
    private int arrowId_;
    public bool HasArrowId {
      get { return hasArrowId; }
    }
    public int ArrowId {
      get { return arrowId_; }
    }
    
    public const int PlayerRotFieldNumber = 4;
    private bool hasPlayerRot;
    private global::com.simple.proto.CCVector3 playerRot_;
    public bool HasPlayerRot {
      get { return hasPlayerRot; }
    }
    public global::com.simple.proto.CCVector3 PlayerRot {
      // Never returns null: an unset or cleared field yields the shared CCVector3 default
      // instance, so check HasPlayerRot to tell absence apart.
      get { return playerRot_ ?? global::com.simple.proto.CCVector3.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // Returns true whatever has-flags are set, so no combination of missing fields makes the
        // message count as incomplete.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written; the return value is not used
      // here.
      CalcSerializedSize();
      string[] field_names = _cCPvpAimOperateRequestFieldNames;
      if (hasUid) {
        // Indexes go by the sorted name array, so uid is entry 3, not entry 0.
        output.WriteString(1, field_names[3], Uid);
      }
      if (hasOperateType) {
        output.WriteInt32(2, field_names[1], OperateType);
      }
      if (hasArrowId) {
        output.WriteInt32(3, field_names[0], ArrowId);
      }
      if (hasPlayerRot) {
        output.WriteMessage(4, field_names[2], PlayerRot);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; once set, CalcSerializedSize and SerializedSize
    /// return the stored value without recounting.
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
    /// Sums tag, length prefix and payload for each present field, e.g. uid "ab" costs 1+1+2 = 4
    /// bytes and operate_type 5 costs 1+1 = 2, giving 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasOperateType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, OperateType);
      }
      if (hasArrowId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ArrowId);
      }
      if (hasPlayerRot) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, PlayerRot);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field, so equal messages hash alike; a
    /// set int of 0 XORs in 0, leaving the same hash as when unset.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasOperateType) hash ^= operateType_.GetHashCode();
      if (hasArrowId) hash ^= arrowId_.GetHashCode();
      if (hasPlayerRot) hash ^= playerRot_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal only if every has-flag matches and each present value is equal;
    /// player_rot comparison goes through CCVector3.Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CCPvpAimOperateRequest other = obj as CCPvpAimOperateRequest;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasOperateType != other.hasOperateType || (hasOperateType && !operateType_.Equals(other.operateType_))) return false;
      if (hasArrowId != other.hasArrowId || (hasArrowId && !arrowId_.Equals(other.arrowId_))) return false;
      if (hasPlayerRot != other.hasPlayerRot || (hasPlayerRot && !playerRot_.Equals(other.playerRot_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("operate_type", hasOperateType, operateType_, writer);
      PrintField("arrow_id", hasArrowId, arrowId_, writer);
      PrintField("player_rot", hasPlayerRot, playerRot_, writer);
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows one path: a fresh Builder merges the
    /// input, then BuildParsed returns the message.
    /// </summary>
    public static CCPvpAimOperateRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPvpAimOperateRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPvpAimOperateRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCPvpAimOperateRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCPvpAimOperateRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPvpAimOperateRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, so several messages can follow one another in a single
    /// stream.
    /// </summary>
    public static CCPvpAimOperateRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCPvpAimOperateRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCPvpAimOperateRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCPvpAimOperateRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Read-only state is tracked by the Builder's resultIsReadOnly flag, not by the message
    /// itself.
    /// </summary>
    private CCPvpAimOperateRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCPvpAimOperateRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCPvpAimOperateRequest, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCPvpAimOperateRequest result;
      
      public Builder() {
        result = CCPvpAimOperateRequest.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is held as-is and copied only when a setter or merge first calls
      /// PrepareBuilder.
      /// </summary>
      internal Builder(CCPvpAimOperateRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: replaces a shared result with a new private instance, then copies the old
      /// values into it.
      /// </summary>
      private CCPvpAimOperateRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCPvpAimOperateRequest original = result;
          result = new CCPvpAimOperateRequest();
          // The flag is cleared before MergeFrom because MergeFrom itself calls PrepareBuilder; in
          // the other order that call would copy again without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCPvpAimOperateRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Points back at the shared default, so nothing is allocated until the next change.
        result = CCPvpAimOperateRequest.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a private one is copied by merging so
      /// the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCPvpAimOperateRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCPvpAimOperateRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only so later setters copy it rather than altering the instance just
      /// handed out.
      /// </summary>
      public override CCPvpAimOperateRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCPvpAimOperateRequest) {
          return MergeFrom((CCPvpAimOperateRequest) other);
        } else {
          // Messages of other types go to the base class handling.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCPvpAimOperateRequest other) {
        // The default instance has no fields set, so merging it changes nothing and skips the
        // copy.
        if (other == global::com.simple.proto.CCPvpAimOperateRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars and strings present in other overwrite this builder's values, while player_rot
        // is merged field by field through MergePlayerRot.
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasOperateType) {
          OperateType = other.OperateType;
        }
        if (other.HasArrowId) {
          ArrowId = other.ArrowId;
        }
        if (other.HasPlayerRot) {
          MergePlayerRot(other.PlayerRot);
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
        while (input.ReadTag(out tag, out field_name)) {
          // Input that reports a field by name with tag 0 is mapped to the matching tag through
          // the sorted name table; unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCPvpAimOperateRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCPvpAimOperateRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never a valid field tag, so it ends parsing with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an outer
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The read's boolean result becomes the has-flag, so the field counts as present
              // only after a value was read.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasOperateType = input.ReadInt32(ref result.operateType_);
              break;
            }
            case 24: {
              result.hasArrowId = input.ReadInt32(ref result.arrowId_);
              break;
            }
            case 34: {
              // A player_rot that occurs again is merged into the one already read, not replacing
              // it, as the protocol buffer format specifies for embedded messages.
              global::com.simple.proto.CCVector3.Builder subBuilder = global::com.simple.proto.CCVector3.CreateBuilder();
              if (result.hasPlayerRot) {
                subBuilder.MergeFrom(PlayerRot);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The setter rejects null, and BuildPartial here returns a message, so the
              // assignment marks player_rot present.
              PlayerRot = subBuilder.BuildPartial();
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
        // Null is rejected, but an empty string is accepted and still sets HasUid.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        // Restores the same empty value the field starts with.
        result.uid_ = "";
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
      
      public bool HasPlayerRot {
        get { return result.hasPlayerRot; }
      }
      public global::com.simple.proto.CCVector3 PlayerRot {
        get { return result.PlayerRot; }
        set { SetPlayerRot(value); }
      }
      public Builder SetPlayerRot(global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayerRot = true;
        result.playerRot_ = value;
        return this;
      }
      /// <summary>
      /// The builder is built at once, so later changes to builderForValue do not reach this
      /// message.
      /// </summary>
      public Builder SetPlayerRot(global::com.simple.proto.CCVector3.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayerRot = true;
        result.playerRot_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// With an existing non-default player_rot, the two are merged and value's set fields win;
      /// e.g. existing x set and value y set leaves both set. Otherwise value replaces the field.
      /// </summary>
      public Builder MergePlayerRot(global::com.simple.proto.CCVector3 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlayerRot &&
            result.playerRot_ != global::com.simple.proto.CCVector3.DefaultInstance) {
          result.playerRot_ = global::com.simple.proto.CCVector3.CreateBuilder(result.playerRot_).MergeFrom(value).BuildPartial();
        } else {
          result.playerRot_ = value;
        }
        result.hasPlayerRot = true;
        return this;
      }
      public Builder ClearPlayerRot() {
        PrepareBuilder();
        result.hasPlayerRot = false;
        // Null is stored, and the PlayerRot getter then falls back to the CCVector3 default
        // instance.
        result.playerRot_ = null;
        return this;
      }
    }
    static CCPvpAimOperateRequest() {
      // Reading SimpleProto.Descriptor forces that type's static setup to run before this class is
      // first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  #endregion
}

#endregion Designer generated code
