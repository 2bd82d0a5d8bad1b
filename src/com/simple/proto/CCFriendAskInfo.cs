/*
 * Defines an immutable protocol buffer message holding three optional strings (uid, Facebook id
 * and name), with a presence flag per field, and a nested Builder that is the only code writing
 * those fields. Parsing always goes through a fresh Builder: it merges bytes, a stream or a coded
 * input, then builds. The Builder shares its message with callers until the first change, then
 * copies it. This keeps DefaultInstance and already-built messages unchanged. Serialized size is
 * cached per instance in memoizedSerializedSize, so a message must not change after its size has
 * been read.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCFriendAskInfo : pb::GeneratedMessageLite<CCFriendAskInfo, CCFriendAskInfo.Builder> {
    /// <summary>
    /// Private so that instances come only from defaultInstance and from Builder.PrepareBuilder.
    /// </summary>
    private CCFriendAskInfo() { }
    private static readonly CCFriendAskInfo defaultInstance = new CCFriendAskInfo().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal string order so MergeFrom can binary-search it. Each name lines up by
    /// index with the tag in _cCFriendAskInfoFieldTags: "friend_facebook_id" has tag 18,
    /// "friend_name" 26 and "friend_uid" 10.
    /// </summary>
    private static readonly string[] _cCFriendAskInfoFieldNames = new string[] { "friend_facebook_id", "friend_name", "friend_uid" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | 2, where 2 is the length-delimited wire type. For
    /// example, field 1 gives 8 | 2 = 10.
    /// </summary>
    private static readonly uint[] _cCFriendAskInfoFieldTags = new uint[] { 18, 26, 10 };
    public static CCFriendAskInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCFriendAskInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCFriendAskInfo ThisMessage {
      get { return this; }
    }
    
    public const int FriendUidFieldNumber = 1;
    private bool hasFriendUid;
    /// <summary>
    /// The value starts as "" and HasFriendUid starts false. An empty value alone cannot tell
    /// "unset" from "set to empty"; the flag decides.
    /// </summary>
    private string friendUid_ = "";
    public bool HasFriendUid {
      get { return hasFriendUid; }
    }
    public string FriendUid {
      get { return friendUid_; }
    }
    
    public const int FriendFacebookIdFieldNumber = 2;
    private bool hasFriendFacebookId;
    private string friendFacebookId_ = "";
    public bool HasFriendFacebookId {
      get { return hasFriendFacebookId; }
    }
    public string FriendFacebookId {
      get { return friendFacebookId_; }
    }
    
    public const int FriendNameFieldNumber = 3;
    private bool hasFriendName;
    private string friendName_ = "";
    public bool HasFriendName {
      get { return hasFriendName; }
    }
    public string FriendName {
      get { return friendName_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, and only when their presence flag is set. The
    /// indexes into field_names follow the sorted name order, not field numbers, so index 2 is
    /// "friend_uid".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Calling this first fills memoizedSerializedSize before anything is written.
      int size = CalcSerializedSize();
      string[] field_names = _cCFriendAskInfoFieldNames;
      if (hasFriendUid) {
        output.WriteString(1, field_names[2], FriendUid);
      }
      if (hasFriendFacebookId) {
        output.WriteString(2, field_names[0], FriendFacebookId);
      }
      if (hasFriendName) {
        output.WriteString(3, field_names[1], FriendName);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed". Any non-negative value is returned as is, so a cached size goes
    /// stale if a field changes afterwards.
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
    /// Adds the tag-plus-length-prefixed size of each present string, then caches the total. A
    /// message with no fields set has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFriendUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, FriendUid);
      }
      if (hasFriendFacebookId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, FriendFacebookId);
      }
      if (hasFriendName) {
        size += pb::CodedOutputStream.ComputeStringSize(3, FriendName);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only present fields. Two messages that differ only
      // in an unset field's value therefore hash the same.
      int hash = GetType().GetHashCode();
      if (hasFriendUid) hash ^= friendUid_.GetHashCode();
      if (hasFriendFacebookId) hash ^= friendFacebookId_.GetHashCode();
      if (hasFriendName) hash ^= friendName_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCFriendAskInfo other = obj as CCFriendAskInfo;
      if (other == null) return false;
      // Presence flags must match before values are compared. An unset FriendUid and one set to ""
      // are not equal, even though both read as "".
      if (hasFriendUid != other.hasFriendUid || (hasFriendUid && !friendUid_.Equals(other.friendUid_))) return false;
      if (hasFriendFacebookId != other.hasFriendFacebookId || (hasFriendFacebookId && !friendFacebookId_.Equals(other.friendFacebookId_))) return false;
      if (hasFriendName != other.hasFriendName || (hasFriendName && !friendName_.Equals(other.friendName_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each presence flag, so that call decides whether an unset field appears
    /// in the output.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("friend_uid", hasFriendUid, friendUid_, writer);
      PrintField("friend_facebook_id", hasFriendFacebookId, friendFacebookId_, writer);
      PrintField("friend_name", hasFriendName, friendName_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows one path: a new Builder merges the
    /// input, then BuildParsed produces the message.
    /// </summary>
    public static CCFriendAskInfo ParseFrom(pb::ByteString data) {
      return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendAskInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendAskInfo ParseFrom(byte[] data) {
      return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCFriendAskInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCFriendAskInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendAskInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFriendAskInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder)CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCFriendAskInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCFriendAskInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCFriendAskInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without any freezing step. The Builder's resultIsReadOnly flag is
    /// what tracks whether the message may still be changed.
    /// </summary>
    private CCFriendAskInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCFriendAskInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCFriendAskInfo, Builder> {
      /// <summary>
      /// True while result may be shared with DefaultInstance, a prototype or a message already
      /// returned by a build. In that state it must be copied before it is written.
      /// </summary>
      private bool resultIsReadOnly;
      private CCFriendAskInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype rather than copying it. The copy is made later in PrepareBuilder, and
      /// only if a change is made.
      /// </summary>
      internal Builder(CCFriendAskInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step. Every setter, clear and merge calls this first. It swaps a shared
      /// result for a new instance and copies the fields across by merging the old one.
      /// </summary>
      private CCFriendAskInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          CCFriendAskInfo original = result;
          result = new CCFriendAskInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCFriendAskInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields in place, so any message
      /// already built from this builder stays as it was.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private, changeable result is copied, so that the
      /// clone and this builder never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCFriendAskInfo DefaultInstanceForType {
        get { return global::com.simple.proto.CCFriendAskInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared before returning it. A later change on this builder then copies
      /// the message instead of altering the one just returned.
      /// </summary>
      public override CCFriendAskInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCFriendAskInfo) {
          return MergeFrom((CCFriendAskInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The default instance has no field set, so merging it would change nothing. Otherwise only
      /// fields present in other overwrite this builder's values; absent ones are left as they are.
      /// </summary>
      public override Builder MergeFrom(CCFriendAskInfo other) {
        if (other == global::com.simple.proto.CCFriendAskInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFriendUid) {
          FriendUid = other.FriendUid;
        }
        if (other.HasFriendFacebookId) {
          FriendFacebookId = other.FriendFacebookId;
        }
        if (other.HasFriendName) {
          FriendName = other.FriendName;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag returns false. A later occurrence of the same field overwrites an
      /// earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from an input that identifies fields by name. The name is
          // mapped to its binary tag, and an unknown name is passed to ParseUnknownField and then
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCFriendAskInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCFriendAskInfoFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that could not be mapped from a name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group, handing control
              // back to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The flag takes ReadString's return value, so presence is recorded only when the
              // read reports success.
              result.hasFriendUid = input.ReadString(ref result.friendUid_);
              break;
            }
            case 18: {
              result.hasFriendFacebookId = input.ReadString(ref result.friendFacebookId_);
              break;
            }
            case 26: {
              result.hasFriendName = input.ReadString(ref result.friendName_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasFriendUid {
        get { return result.hasFriendUid; }
      }
      public string FriendUid {
        get { return result.FriendUid; }
        set { SetFriendUid(value); }
      }
      /// <summary>
      /// Rejects null, since "" is the only empty value this message keeps. The check happens
      /// before PrepareBuilder, so a rejected value leaves a shared result untouched.
      /// </summary>
      public Builder SetFriendUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendUid = true;
        result.friendUid_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value. Afterwards the field is not serialized and does not
      /// count in Equals or GetHashCode.
      /// </summary>
      public Builder ClearFriendUid() {
        PrepareBuilder();
        result.hasFriendUid = false;
        result.friendUid_ = "";
        return this;
      }
      
      public bool HasFriendFacebookId {
        get { return result.hasFriendFacebookId; }
      }
      public string FriendFacebookId {
        get { return result.FriendFacebookId; }
        set { SetFriendFacebookId(value); }
      }
      public Builder SetFriendFacebookId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendFacebookId = true;
        result.friendFacebookId_ = value;
        return this;
      }
      public Builder ClearFriendFacebookId() {
        PrepareBuilder();
        result.hasFriendFacebookId = false;
        result.friendFacebookId_ = "";
        return this;
      }
      
      public bool HasFriendName {
        get { return result.hasFriendName; }
      }
      public string FriendName {
        get { return result.FriendName; }
        set { SetFriendName(value); }
      }
      public Builder SetFriendName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendName = true;
        result.friendName_ = value;
        return this;
      }
      public Builder ClearFriendName() {
        PrepareBuilder();
        result.hasFriendName = false;
        result.friendName_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor runs SimpleProto's static initialization before this type is
    /// used. The comparison result itself is thrown away.
    /// </summary>
    static CCFriendAskInfo() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
}
