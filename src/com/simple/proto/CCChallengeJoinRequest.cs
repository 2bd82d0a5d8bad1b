/*
 * Defines a protocol buffer message with an optional string uid (field 1) and an optional int32
 * group (field 2), together with its Builder. The static ParseFrom and ParseDelimitedFrom
 * overloads create a Builder, merge the input through its MergeFrom methods and finish with
 * BuildParsed. The Builder shares its result instance until the first change, when PrepareBuilder
 * copies it; BuildPartial marks it shared again. Each field has a has-flag that controls
 * serialization, size, hashing, equality and printing, so a field explicitly set to its initial
 * value is not the same as an unset one.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChallengeJoinRequest : pb::GeneratedMessageLite<CCChallengeJoinRequest, CCChallengeJoinRequest.Builder> {
    /// <summary>
    /// Private so instances come only from this class and its nested Builder.
    /// </summary>
    private CCChallengeJoinRequest() { }
    /// <summary>
    /// Shared empty message: new builders start from it, and Builder.MergeFrom returns at once when
    /// handed it.
    /// </summary>
    private static readonly CCChallengeJoinRequest defaultInstance = new CCChallengeJoinRequest().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order because MergeFrom looks names up with Array.BinarySearch; each name
    /// pairs with the tag at the same index in the tag array.
    /// </summary>
    private static readonly string[] _cCChallengeJoinRequestFieldNames = new string[] { "group", "uid" };
    /// <summary>
    /// A tag is the field number shifted left three bits OR the wire type: group is 2&lt;&lt;3|0 =
    /// 16 (varint) and uid is 1&lt;&lt;3|2 = 10 (length-delimited).
    /// </summary>
    private static readonly uint[] _cCChallengeJoinRequestFieldTags = new uint[] { 16, 10 };
    static CCChallengeJoinRequest() {
      // Reading SimpleProto.Descriptor makes SimpleProto's static initializer run before this type
      // is used; the comparison result is thrown away.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCChallengeJoinRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChallengeJoinRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChallengeJoinRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Needed because uid_ alone cannot tell "never set" from "set to the initial value".
    /// </summary>
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int GroupFieldNumber = 2;
    private bool hasGroup;
    private int group_;
    public bool HasGroup {
      get { return hasGroup; }
    }
    public int Group {
      get { return group_; }
    }
    
    /// <summary>
    /// There are no required or nested message fields, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the field names are indexes into the sorted name
      // array, so index 1 is "uid" and index 0 is "group".
      CalcSerializedSize();
      string[] field_names = _cCChallengeJoinRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[1], Uid);
      }
      if (hasGroup) {
        output.WriteInt32(2, field_names[0], Group);
      }
    }
    
    /// <summary>
    /// -1 means "not computed yet", because a real size is never negative.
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
    /// Example: uid "ab" and group 5 gives 1 tag + 1 length + 2 bytes = 4 for uid, plus 1 tag + 1
    /// varint byte = 2 for group, so 6 in total; the sum is cached.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasGroup) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Group);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the fields that are set, so unset fields add
      // nothing.
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasGroup) hash ^= group_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCChallengeJoinRequest other = obj as CCChallengeJoinRequest;
      if (other == null) return false;
      // Presence must match first; values are compared only when both sides have the field.
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasGroup != other.hasGroup || (hasGroup && !group_.Equals(other.group_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("group", hasGroup, group_, writer);
    }
    
    /// <summary>
    /// Every parse overload follows the same path: new Builder, merge the input, then BuildParsed.
    /// </summary>
    public static CCChallengeJoinRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChallengeJoinRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeJoinRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChallengeJoinRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeJoinRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChallengeJoinRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeJoinRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChallengeJoinRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeJoinRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChallengeJoinRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object; whether it may still change is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private CCChallengeJoinRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChallengeJoinRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChallengeJoinRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared (DefaultInstance, a prototype, or a message already
      /// returned by BuildPartial), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCChallengeJoinRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCChallengeJoinRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom runs, so the PrepareBuilder call inside MergeFrom
      /// sees a private result and does not recurse.
      /// </summary>
      private CCChallengeJoinRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChallengeJoinRequest original = result;
          result = new CCChallengeJoinRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCChallengeJoinRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Only swaps the reference, because the old result may be shared and must not be changed.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared again; a private one is copied field by field so the two
        // builders do not change each other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChallengeJoinRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCChallengeJoinRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting the flag means the next setter copies first, so the message returned here is not
      /// changed by later use of this builder.
      /// </summary>
      public override CCChallengeJoinRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChallengeJoinRequest) {
          return MergeFrom((CCChallengeJoinRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCChallengeJoinRequest other) {
        // Copying is skipped for the empty default; set fields in other overwrite this builder's
        // values, and unset ones leave them alone.
        if (other == global::com.simple.proto.CCChallengeJoinRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasGroup) {
          Group = other.Group;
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
          // Tag 0 with a name comes from a reader that reports field names; the name is mapped to
          // its wire tag, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChallengeJoinRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChallengeJoinRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed inside a group, so control
              // returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString writes into the field by ref and returns whether it read a value, which
              // becomes the presence flag; for example bytes 0x10 0x05 give tag 16 and group 5.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasGroup = input.ReadInt32(ref result.group_);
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
        // Null is rejected, so a set uid is never null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        // Resets the value as well as the flag, so Uid reads the same as on a new message.
        result.uid_ = "";
        return this;
      }
      
      public bool HasGroup {
        get { return result.hasGroup; }
      }
      public int Group {
        get { return result.Group; }
        set { SetGroup(value); }
      }
      public Builder SetGroup(int value) {
        PrepareBuilder();
        result.hasGroup = true;
        result.group_ = value;
        return this;
      }
      public Builder ClearGroup() {
        PrepareBuilder();
        result.hasGroup = false;
        result.group_ = 0;
        return this;
      }
      
    }
  }
  
}
