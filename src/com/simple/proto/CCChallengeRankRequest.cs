/*
 * Holds one optional string and three optional scalars (two int32, one bool) as a protocol-buffer
 * message that is set through its nested Builder. Builder.MergeFrom decodes a coded stream
 * straight into a private copy of the message. BuildPartial returns that copy and flags it shared,
 * so later changes copy first. WriteTo and CalcSerializedSize walk the same four has-flags in
 * field-number order and emit or size only the fields that were set. Equals, GetHashCode and
 * PrintTo follow the same has-flag rule.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChallengeRankRequest : pb::GeneratedMessageLite<CCChallengeRankRequest, CCChallengeRankRequest.Builder> {
    private CCChallengeRankRequest() { }
    /// <summary>
    /// Empty shared instance, with uid_ as "" and every has-flag false.
    /// </summary>
    private static readonly CCChallengeRankRequest defaultInstance = new CCChallengeRankRequest().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order ("challenge_group" before "challenge_id" before
    /// "clear_player_data_chal_show" before "uid") for the BinarySearch in MergeFrom.
    /// _cCChallengeRankRequestFieldTags must stay index-aligned; for example, "uid" at index 3 maps
    /// to tag 10.
    /// </summary>
    private static readonly string[] _cCChallengeRankRequestFieldNames = new string[] { "challenge_group", "challenge_id", "clear_player_data_chal_show", "uid" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, OR'd with the wire type. uid is field
    /// 1 with wire type 2 (length-delimited), giving 1&lt;&lt;3|2 = 10. clear_player_data_chal_show
    /// is field 4 as a varint, giving 4&lt;&lt;3 = 32.
    /// </summary>
    private static readonly uint[] _cCChallengeRankRequestFieldTags = new uint[] { 24, 16, 32, 10 };
    /// <summary>
    /// Touching SimpleProto.Descriptor runs its static initialization first; nothing is done with
    /// the result.
    /// </summary>
    static CCChallengeRankRequest() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCChallengeRankRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChallengeRankRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChallengeRankRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    /// <summary>
    /// Starts as "" rather than null, so Uid returns "" when HasUid is false.
    /// </summary>
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int ChallengeIdFieldNumber = 2;
    private bool hasChallengeId;
    private int challengeId_;
    public bool HasChallengeId {
      get { return hasChallengeId; }
    }
    public int ChallengeId {
      get { return challengeId_; }
    }
    
    public const int ChallengeGroupFieldNumber = 3;
    private bool hasChallengeGroup;
    private int challengeGroup_;
    public bool HasChallengeGroup {
      get { return hasChallengeGroup; }
    }
    public int ChallengeGroup {
      get { return challengeGroup_; }
    }
    
    public const int ClearPlayerDataChalShowFieldNumber = 4;
    /// <summary>
    /// The flag is separate from the value, so an explicitly set false is written to the wire while
    /// an unset field is not.
    /// </summary>
    private bool hasClearPlayerDataChalShow;
    private bool clearPlayerDataChalShow_;
    public bool HasClearPlayerDataChalShow {
      get { return hasClearPlayerDataChalShow; }
    }
    public bool ClearPlayerDataChalShow {
      get { return clearPlayerDataChalShow_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the total size before anything is written.
      CalcSerializedSize();
      string[] field_names = _cCChallengeRankRequestFieldNames;
      // field_names is indexed by sorted position, not by field number: field 1 (uid) is name
      // index 3, and field 4 is index 2.
      if (hasUid) {
        output.WriteString(1, field_names[3], Uid);
      }
      if (hasChallengeId) {
        output.WriteInt32(2, field_names[1], ChallengeId);
      }
      if (hasChallengeGroup) {
        output.WriteInt32(3, field_names[0], ChallengeGroup);
      }
      if (hasClearPlayerDataChalShow) {
        output.WriteBool(4, field_names[2], ClearPlayerDataChalShow);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet.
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
    /// Only set fields add bytes, and with none set the size is 0. For example, Uid "abc" costs 1
    /// tag byte, 1 length byte and 3 UTF-8 bytes, which is 5. A set ClearPlayerDataChalShow costs 2
    /// bytes (tag plus one varint byte), whether it is true or false.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasChallengeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ChallengeId);
      }
      if (hasChallengeGroup) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ChallengeGroup);
      }
      if (hasClearPlayerDataChalShow) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, ClearPlayerDataChalShow);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // SetUid rejects null, so a uid set through the builder can be hashed here.
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasChallengeId) hash ^= challengeId_.GetHashCode();
      if (hasChallengeGroup) hash ^= challengeGroup_.GetHashCode();
      if (hasClearPlayerDataChalShow) hash ^= clearPlayerDataChalShow_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two requests are equal only when the same fields are set with the same values. Uid uses
    /// string.Equals, which is ordinal and case-sensitive.
    /// </summary>
    public override bool Equals(object obj) {
      CCChallengeRankRequest other = obj as CCChallengeRankRequest;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasChallengeId != other.hasChallengeId || (hasChallengeId && !challengeId_.Equals(other.challengeId_))) return false;
      if (hasChallengeGroup != other.hasChallengeGroup || (hasChallengeGroup && !challengeGroup_.Equals(other.challengeGroup_))) return false;
      if (hasClearPlayerDataChalShow != other.hasClearPlayerDataChalShow || (hasClearPlayerDataChalShow && !clearPlayerDataChalShow_.Equals(other.clearPlayerDataChalShow_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("challenge_id", hasChallengeId, challengeId_, writer);
      PrintField("challenge_group", hasChallengeGroup, challengeGroup_, writer);
      PrintField("clear_player_data_chal_show", hasClearPlayerDataChalShow, clearPlayerDataChalShow_, writer);
    }
    
    /// <summary>
    /// Every overload goes builder, then MergeFrom, then BuildParsed; they differ only in input
    /// type and whether an extension registry is given.
    /// </summary>
    public static CCChallengeRankRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChallengeRankRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeRankRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChallengeRankRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeRankRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChallengeRankRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length prefix before the message bytes, so consecutive messages on one
    /// stream can be read in turn.
    /// </summary>
    public static CCChallengeRankRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChallengeRankRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeRankRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChallengeRankRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The fields are only a string and value types, so nothing needs locking down and the same
    /// instance comes back.
    /// </summary>
    private CCChallengeRankRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder starts out sharing this instance rather than copying it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChallengeRankRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChallengeRankRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be seen outside this builder. Writes must go through PrepareBuilder,
      /// which copies first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCChallengeRankRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCChallengeRankRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Makes result private before a write. resultIsReadOnly is cleared before
      /// MergeFrom(original) because MergeFrom calls back into this method, and with the flag
      /// already false that inner call returns at once. Copying the default instance stops at
      /// MergeFrom's reference check, which leaves a new empty message.
      /// </summary>
      private CCChallengeRankRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChallengeRankRequest original = result;
          result = new CCChallengeRankRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCChallengeRankRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Swaps in the default instance instead of clearing fields, because result may be a message
      /// that has already been handed out.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result; otherwise copies it, so the clone and this builder never share
      /// a writable message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChallengeRankRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCChallengeRankRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the returned message counts as shared, and the next change on this builder
      /// makes a fresh copy.
      /// </summary>
      public override CCChallengeRankRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChallengeRankRequest) {
          return MergeFrom((CCChallengeRankRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCChallengeRankRequest other) {
        // Merging the empty default instance returns early. Otherwise each field set on other
        // replaces this builder's value through the property setters, so Uid still passes the null
        // check.
        if (other == global::com.simple.proto.CCChallengeRankRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasChallengeId) {
          ChallengeId = other.ChallengeId;
        }
        if (other.HasChallengeGroup) {
          ChallengeGroup = other.ChallengeGroup;
        }
        if (other.HasClearPlayerDataChalShow) {
          ClearPlayerDataChalShow = other.ClearPlayerDataChalShow;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of input, storing values directly into result. If a
      /// field appears more than once, the later value replaces the earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is mapped through the sorted name table to its real
          // tag. Names not in the table are skipped via ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChallengeRankRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChallengeRankRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that no name mapped is rejected as invalid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returns at an end-group tag so an enclosing group parse can continue; any other
              // unrecognized tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each Read call returns whether a value was read, and that result is stored as the
              // has-flag.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasChallengeId = input.ReadInt32(ref result.challengeId_);
              break;
            }
            case 24: {
              result.hasChallengeGroup = input.ReadInt32(ref result.challengeGroup_);
              break;
            }
            case 32: {
              result.hasClearPlayerDataChalShow = input.ReadBool(ref result.clearPlayerDataChalShow_);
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
      /// Rejects null before PrepareBuilder runs, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Resets to "" so a cleared uid looks the same as one that was never set.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasChallengeId {
        get { return result.hasChallengeId; }
      }
      public int ChallengeId {
        get { return result.ChallengeId; }
        set { SetChallengeId(value); }
      }
      public Builder SetChallengeId(int value) {
        PrepareBuilder();
        result.hasChallengeId = true;
        result.challengeId_ = value;
        return this;
      }
      public Builder ClearChallengeId() {
        PrepareBuilder();
        result.hasChallengeId = false;
        result.challengeId_ = 0;
        return this;
      }
      
      public bool HasChallengeGroup {
        get { return result.hasChallengeGroup; }
      }
      public int ChallengeGroup {
        get { return result.ChallengeGroup; }
        set { SetChallengeGroup(value); }
      }
      public Builder SetChallengeGroup(int value) {
        PrepareBuilder();
        result.hasChallengeGroup = true;
        result.challengeGroup_ = value;
        return this;
      }
      public Builder ClearChallengeGroup() {
        PrepareBuilder();
        result.hasChallengeGroup = false;
        result.challengeGroup_ = 0;
        return this;
      }
      
      public bool HasClearPlayerDataChalShow {
        get { return result.hasClearPlayerDataChalShow; }
      }
      public bool ClearPlayerDataChalShow {
        get { return result.ClearPlayerDataChalShow; }
        set { SetClearPlayerDataChalShow(value); }
      }
      /// <summary>
      /// Setting false still sets the has-flag, so the field is then serialized and compared in
      /// Equals.
      /// </summary>
      public Builder SetClearPlayerDataChalShow(bool value) {
        PrepareBuilder();
        result.hasClearPlayerDataChalShow = true;
        result.clearPlayerDataChalShow_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to false, matching the default.
      /// </summary>
      public Builder ClearClearPlayerDataChalShow() {
        PrepareBuilder();
        result.hasClearPlayerDataChalShow = false;
        result.clearPlayerDataChalShow_ = false;
        return this;
      }
      
    }
  }
  
}
