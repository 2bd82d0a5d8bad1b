/*
 * A protocol-buffers "lite" message for a mail item with fourteen optional fields (strings, 32-
 * and 64-bit integers and one bool). Each field has a has-flag, so "unset" is tracked apart from a
 * zero or empty value. The nested Builder is copy-on-write: it holds a message it may share and
 * copies it into a fresh instance before the first write. Input parsing goes through the builder's
 * stream MergeFrom, which maps each tag to a field and passes unknown tags to the base class.
 * Output uses WriteTo and a cached SerializedSize, and both cover only the fields whose has-flag
 * is set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCMailItem : pb::GeneratedMessageLite<CCMailItem, CCMailItem.Builder> {
    private CCMailItem() { }
    /// <summary>
    /// Shared empty instance with every has-flag false. Builder() and Clear point at it instead of
    /// allocating, and MergeFrom(CCMailItem) returns early when handed this exact reference.
    /// </summary>
    private static readonly CCMailItem defaultInstance = new CCMailItem().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom looks names up with Array.BinarySearch. Entry i
    /// pairs with the tag at index i of the next array, e.g. "mail_id" at index 2 pairs with tag
    /// 24.
    /// </summary>
    private static readonly string[] _cCMailItemFieldNames = new string[] { "content", "hide_sender_photo", "mail_id", "mail_type", "reward_count", "reward_id", "reward_type", "sender_facebook_id", "sender_id", "sender_name", "state", "subject", "uid", "valid_et" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type, following the protobuf wire format. For
    /// example, uid is field 1 with the length-delimited type 2, giving 8 + 2 = 10, and
    /// hide_sender_photo is field 14 with the varint type 0, giving 112.
    /// </summary>
    private static readonly uint[] _cCMailItemFieldTags = new uint[] { 42, 112, 24, 16, 96, 88, 80, 106, 50, 58, 72, 34, 10, 64 };
    
    public static CCMailItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCMailItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCMailItem ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCMailItem, Builder> {
      /// <summary>
      /// True while result may be shared: the default instance, a prototype, or a message already
      /// returned by BuildPartial. Every write path first calls PrepareBuilder, which clears this
      /// flag by copying.
      /// </summary>
      private bool resultIsReadOnly;
      private CCMailItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Wraps an existing message without copying it. The flag stays true, so the first setter
      /// copies and the prototype is never changed.
      /// </summary>
      internal Builder(CCMailItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. The flag must be cleared before MergeFrom(original) runs, because
      /// MergeFrom and the setters it calls invoke PrepareBuilder again, and with the flag still
      /// true they would keep making new copies. If original is the default instance, MergeFrom
      /// returns at once and result stays empty.
      /// </summary>
      private CCMailItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCMailItem original = result;
          result = new CCMailItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the result without PrepareBuilder, so checking it never forces a copy. The message
      /// itself always reports true.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Routed through PrepareBuilder so that base-class code writing into the message gets the
      /// builder's private copy and never a shared instance.
      /// </summary>
      protected override CCMailItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops the reference back to the shared default rather than resetting fields one by one.
      /// Any message built earlier is left alone, and the next setter makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// While read-only, both builders may share one instance, since each copies before writing.
      /// Once this builder owns a private result, the clone gets its own copy through MergeFrom, so
      /// later edits to either builder do not affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCMailItem DefaultInstanceForType {
        get { return global::com.simple.proto.CCMailItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and hands it out as-is, with no copy. Because the builder keeps
      /// the reference with the flag set, a later setter copies first and the returned message
      /// stays unchanged. Two calls in a row return the same instance.
      /// </summary>
      public override CCMailItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only CCMailItem gets the field-by-field merge. Other message types go to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCMailItem) {
          return MergeFrom((CCMailItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other and overwrites those in the builder. Fields unset in
      /// other keep their current builder values. Example: if the builder has Subject "a" and other
      /// has only State 3, the result has Subject "a" and State 3. The setters used here throw on
      /// null, but set string fields are never null.
      /// </summary>
      public override Builder MergeFrom(CCMailItem other) {
        if (other == global::com.simple.proto.CCMailItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasMailType) {
          MailType = other.MailType;
        }
        if (other.HasMailId) {
          MailId = other.MailId;
        }
        if (other.HasSubject) {
          Subject = other.Subject;
        }
        if (other.HasContent) {
          Content = other.Content;
        }
        if (other.HasSenderId) {
          SenderId = other.SenderId;
        }
        if (other.HasSenderFacebookId) {
          SenderFacebookId = other.SenderFacebookId;
        }
        if (other.HasSenderName) {
          SenderName = other.SenderName;
        }
        if (other.HasValidEt) {
          ValidEt = other.ValidEt;
        }
        if (other.HasState) {
          State = other.State;
        }
        if (other.HasRewardType) {
          RewardType = other.RewardType;
        }
        if (other.HasRewardId) {
          RewardId = other.RewardId;
        }
        if (other.HasRewardCount) {
          RewardCount = other.RewardCount;
        }
        if (other.HasHideSenderPhoto) {
          HideSenderPhoto = other.HideSenderPhoto;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag reports the end of input. When a field appears more than
      /// once, the later value overwrites the earlier one, since each case simply stores again.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs report a field by name with a zero tag. The name is turned into its wire
          // tag through the sorted name table, and an unknown name goes straight to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCMailItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCMailItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A tag of 0 with no name is malformed and raises InvalidTag. The default case also
          // covers tags of known field numbers whose wire type does not match, since only the
          // exact tag values have cases.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, handing control
              // back to the enclosing reader with the fields read so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized fields are passed to the base class, which decides whether to keep or
              // skip them, so one unknown tag does not stop the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each Read call stores straight into the private result's field by ref and returns
              // whether a value was read. That return becomes the has-flag, so the field counts as
              // set only after a successful read.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasMailType = input.ReadInt32(ref result.mailType_);
              break;
            }
            case 24: {
              // mail_id and valid_et are read as 64-bit varints. All other numeric fields are
              // 32-bit.
              result.hasMailId = input.ReadInt64(ref result.mailId_);
              break;
            }
            case 34: {
              result.hasSubject = input.ReadString(ref result.subject_);
              break;
            }
            case 42: {
              result.hasContent = input.ReadString(ref result.content_);
              break;
            }
            case 50: {
              result.hasSenderId = input.ReadString(ref result.senderId_);
              break;
            }
            case 58: {
              result.hasSenderName = input.ReadString(ref result.senderName_);
              break;
            }
            case 64: {
              result.hasValidEt = input.ReadInt64(ref result.validEt_);
              break;
            }
            case 72: {
              result.hasState = input.ReadInt32(ref result.state_);
              break;
            }
            case 80: {
              result.hasRewardType = input.ReadInt32(ref result.rewardType_);
              break;
            }
            case 88: {
              result.hasRewardId = input.ReadInt32(ref result.rewardId_);
              break;
            }
            case 96: {
              result.hasRewardCount = input.ReadInt32(ref result.rewardCount_);
              break;
            }
            case 106: {
              result.hasSenderFacebookId = input.ReadString(ref result.senderFacebookId_);
              break;
            }
            case 112: {
              // Tag 112 is field 14 as a varint. The bool is stored as read, and a decoded false
              // still sets the has-flag.
              result.hasHideSenderPhoto = input.ReadBool(ref result.hideSenderPhoto_);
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
      /// The null check comes before PrepareBuilder, so a rejected call leaves the builder
      /// untouched and does not trigger a copy. The same pattern holds for every string setter
      /// here.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Resets to string.Empty, the same as the field initializer, so Uid reads as "" after a
      /// clear rather than null. Only the has-flag tells a cleared field from one set to "".
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = string.Empty;
        return this;
      }
      
      public bool HasMailType {
        get { return result.hasMailType; }
      }
      public int MailType {
        get { return result.MailType; }
        set { SetMailType(value); }
      }
      /// <summary>
      /// Integer setters do no range checks, and any int, negative included, is stored and later
      /// written as a varint.
      /// </summary>
      public Builder SetMailType(int value) {
        PrepareBuilder();
        result.hasMailType = true;
        result.mailType_ = value;
        return this;
      }
      public Builder ClearMailType() {
        PrepareBuilder();
        result.hasMailType = false;
        result.mailType_ = 0;
        return this;
      }
      
      public bool HasMailId {
        get { return result.hasMailId; }
      }
      public long MailId {
        get { return result.MailId; }
        set { SetMailId(value); }
      }
      public Builder SetMailId(long value) {
        PrepareBuilder();
        result.hasMailId = true;
        result.mailId_ = value;
        return this;
      }
      public Builder ClearMailId() {
        PrepareBuilder();
        result.hasMailId = false;
        result.mailId_ = 0L;
        return this;
      }
      
      public bool HasSubject {
        get { return result.hasSubject; }
      }
      public string Subject {
        get { return result.Subject; }
        set { SetSubject(value); }
      }
      public Builder SetSubject(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSubject = true;
        result.subject_ = value;
        return this;
      }
      public Builder ClearSubject() {
        PrepareBuilder();
        result.hasSubject = false;
        result.subject_ = string.Empty;
        return this;
      }
      
      public bool HasContent {
        get { return result.hasContent; }
      }
      public string Content {
        get { return result.Content; }
        set { SetContent(value); }
      }
      public Builder SetContent(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasContent = true;
        result.content_ = value;
        return this;
      }
      public Builder ClearContent() {
        PrepareBuilder();
        result.hasContent = false;
        result.content_ = string.Empty;
        return this;
      }
      
      public bool HasSenderId {
        get { return result.hasSenderId; }
      }
      public string SenderId {
        get { return result.SenderId; }
        set { SetSenderId(value); }
      }
      public Builder SetSenderId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSenderId = true;
        result.senderId_ = value;
        return this;
      }
      public Builder ClearSenderId() {
        PrepareBuilder();
        result.hasSenderId = false;
        result.senderId_ = string.Empty;
        return this;
      }
      
      public bool HasSenderFacebookId {
        get { return result.hasSenderFacebookId; }
      }
      public string SenderFacebookId {
        get { return result.SenderFacebookId; }
        set { SetSenderFacebookId(value); }
      }
      public Builder SetSenderFacebookId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSenderFacebookId = true;
        result.senderFacebookId_ = value;
        return this;
      }
      public Builder ClearSenderFacebookId() {
        PrepareBuilder();
        result.hasSenderFacebookId = false;
        result.senderFacebookId_ = string.Empty;
        return this;
      }
      
      public bool HasSenderName {
        get { return result.hasSenderName; }
      }
      public string SenderName {
        get { return result.SenderName; }
        set { SetSenderName(value); }
      }
      public Builder SetSenderName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSenderName = true;
        result.senderName_ = value;
        return this;
      }
      public Builder ClearSenderName() {
        PrepareBuilder();
        result.hasSenderName = false;
        result.senderName_ = string.Empty;
        return this;
      }
      
      public bool HasValidEt {
        get { return result.hasValidEt; }
      }
      public long ValidEt {
        get { return result.ValidEt; }
        set { SetValidEt(value); }
      }
      public Builder SetValidEt(long value) {
        PrepareBuilder();
        result.hasValidEt = true;
        result.validEt_ = value;
        return this;
      }
      public Builder ClearValidEt() {
        PrepareBuilder();
        result.hasValidEt = false;
        result.validEt_ = 0L;
        return this;
      }
      
      public bool HasState {
        get { return result.hasState; }
      }
      public int State {
        get { return result.State; }
        set { SetState(value); }
      }
      public Builder SetState(int value) {
        PrepareBuilder();
        result.hasState = true;
        result.state_ = value;
        return this;
      }
      public Builder ClearState() {
        PrepareBuilder();
        result.hasState = false;
        result.state_ = 0;
        return this;
      }
      
      public bool HasRewardType {
        get { return result.hasRewardType; }
      }
      public int RewardType {
        get { return result.RewardType; }
        set { SetRewardType(value); }
      }
      public Builder SetRewardType(int value) {
        PrepareBuilder();
        result.hasRewardType = true;
        result.rewardType_ = value;
        return this;
      }
      public Builder ClearRewardType() {
        PrepareBuilder();
        result.hasRewardType = false;
        result.rewardType_ = 0;
        return this;
      }
      
      public bool HasRewardId {
        get { return result.hasRewardId; }
      }
      public int RewardId {
        get { return result.RewardId; }
        set { SetRewardId(value); }
      }
      public Builder SetRewardId(int value) {
        PrepareBuilder();
        result.hasRewardId = true;
        result.rewardId_ = value;
        return this;
      }
      public Builder ClearRewardId() {
        PrepareBuilder();
        result.hasRewardId = false;
        result.rewardId_ = 0;
        return this;
      }
      
      public bool HasRewardCount {
        get { return result.hasRewardCount; }
      }
      public int RewardCount {
        get { return result.RewardCount; }
        set { SetRewardCount(value); }
      }
      public Builder SetRewardCount(int value) {
        PrepareBuilder();
        result.hasRewardCount = true;
        result.rewardCount_ = value;
        return this;
      }
      public Builder ClearRewardCount() {
        PrepareBuilder();
        result.hasRewardCount = false;
        result.rewardCount_ = 0;
        return this;
      }
      
      public bool HasHideSenderPhoto {
        get { return result.hasHideSenderPhoto; }
      }
      public bool HideSenderPhoto {
        get { return result.HideSenderPhoto; }
        set { SetHideSenderPhoto(value); }
      }
      public Builder SetHideSenderPhoto(bool value) {
        PrepareBuilder();
        result.hasHideSenderPhoto = true;
        result.hideSenderPhoto_ = value;
        return this;
      }
      public Builder ClearHideSenderPhoto() {
        PrepareBuilder();
        result.hasHideSenderPhoto = false;
        result.hideSenderPhoto_ = false;
        return this;
      }
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor triggers that class's static initialization before CCMailItem
    /// is first used. The comparison result itself is discarded.
    /// </summary>
    static CCMailItem() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    #endregion
    
    /// <summary>
    /// Field numbers match the wire tags. sender_facebook_id is number 13 and hide_sender_photo is
    /// 14, although they sit among the lower-numbered fields in this class.
    /// </summary>
    public const int UidFieldNumber = 1;
    private bool hasUid;
    /// <summary>
    /// String fields start as "" rather than null, so getters always return a string even when
    /// HasUid is false.
    /// </summary>
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int MailTypeFieldNumber = 2;
    private bool hasMailType;
    private int mailType_;
    public bool HasMailType {
      get { return hasMailType; }
    }
    public int MailType {
      get { return mailType_; }
    }
    
    public const int MailIdFieldNumber = 3;
    private bool hasMailId;
    private long mailId_;
    public bool HasMailId {
      get { return hasMailId; }
    }
    public long MailId {
      get { return mailId_; }
    }
    
    public const int SubjectFieldNumber = 4;
    private bool hasSubject;
    private string subject_ = "";
    public bool HasSubject {
      get { return hasSubject; }
    }
    public string Subject {
      get { return subject_; }
    }
    
    public const int ContentFieldNumber = 5;
    private bool hasContent;
    private string content_ = "";
    public bool HasContent {
      get { return hasContent; }
    }
    public string Content {
      get { return content_; }
    }
    
    public const int SenderIdFieldNumber = 6;
    private bool hasSenderId;
    private string senderId_ = "";
    public bool HasSenderId {
      get { return hasSenderId; }
    }
    public string SenderId {
      get { return senderId_; }
    }
    
    public const int SenderFacebookIdFieldNumber = 13;
    private bool hasSenderFacebookId;
    private string senderFacebookId_ = "";
    public bool HasSenderFacebookId {
      get { return hasSenderFacebookId; }
    }
    public string SenderFacebookId {
      get { return senderFacebookId_; }
    }
    
    public const int SenderNameFieldNumber = 7;
    private bool hasSenderName;
    private string senderName_ = "";
    public bool HasSenderName {
      get { return hasSenderName; }
    }
    public string SenderName {
      get { return senderName_; }
    }
    
    public const int ValidEtFieldNumber = 8;
    private bool hasValidEt;
    private long validEt_;
    public bool HasValidEt {
      get { return hasValidEt; }
    }
    public long ValidEt {
      get { return validEt_; }
    }
    
    public const int StateFieldNumber = 9;
    private bool hasState;
    private int state_;
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
    }
    
    public const int RewardTypeFieldNumber = 10;
    private bool hasRewardType;
    private int rewardType_;
    public bool HasRewardType {
      get { return hasRewardType; }
    }
    public int RewardType {
      get { return rewardType_; }
    }
    
    public const int RewardIdFieldNumber = 11;
    private bool hasRewardId;
    private int rewardId_;
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    public int RewardId {
      get { return rewardId_; }
    }
    
    public const int RewardCountFieldNumber = 12;
    private bool hasRewardCount;
    private int rewardCount_;
    public bool HasRewardCount {
      get { return hasRewardCount; }
    }
    public int RewardCount {
      get { return rewardCount_; }
    }
    
    public const int HideSenderPhotoFieldNumber = 14;
    private bool hasHideSenderPhoto;
    private bool hideSenderPhoto_;
    public bool HasHideSenderPhoto {
      get { return hasHideSenderPhoto; }
    }
    public bool HideSenderPhoto {
      get { return hideSenderPhoto_; }
    }
    
    /// <summary>
    /// There are no required fields, so every instance, even an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field-number order, so sender_facebook_id (13) comes after
    /// reward_count (12). The index into field_names points into the sorted name table, e.g. uid is
    /// index 12 and mail_type is index 3, not the field number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCMailItemFieldNames;
      if (hasUid) {
        // WriteString receives both the numeric field and its name, so the output stream can use
        // whichever its format needs. Unset fields are skipped entirely, not written as defaults.
        output.WriteString(1, field_names[12], Uid);
      }
      if (hasMailType) {
        output.WriteInt32(2, field_names[3], MailType);
      }
      if (hasMailId) {
        output.WriteInt64(3, field_names[2], MailId);
      }
      if (hasSubject) {
        output.WriteString(4, field_names[11], Subject);
      }
      if (hasContent) {
        output.WriteString(5, field_names[0], Content);
      }
      if (hasSenderId) {
        output.WriteString(6, field_names[8], SenderId);
      }
      if (hasSenderName) {
        output.WriteString(7, field_names[9], SenderName);
      }
      if (hasValidEt) {
        output.WriteInt64(8, field_names[13], ValidEt);
      }
      if (hasState) {
        output.WriteInt32(9, field_names[10], State);
      }
      if (hasRewardType) {
        output.WriteInt32(10, field_names[6], RewardType);
      }
      if (hasRewardId) {
        output.WriteInt32(11, field_names[5], RewardId);
      }
      if (hasRewardCount) {
        output.WriteInt32(12, field_names[4], RewardCount);
      }
      if (hasSenderFacebookId) {
        output.WriteString(13, field_names[7], SenderFacebookId);
      }
      if (hasHideSenderPhoto) {
        output.WriteBool(14, field_names[1], HideSenderPhoto);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// -1 marks the size as not yet computed. 0 cannot serve as the marker, because an empty
    /// message really has size 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds the encoded size of each set field, tag included. Example: with only MailType = 5 set,
    /// tag 16 takes one byte and the varint 5 one byte, so the total is 2. A negative int32 such as
    /// State = -1 encodes as a 10-byte varint plus its tag byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasMailType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, MailType);
      }
      if (hasMailId) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, MailId);
      }
      if (hasSubject) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Subject);
      }
      if (hasContent) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Content);
      }
      if (hasSenderId) {
        size += pb::CodedOutputStream.ComputeStringSize(6, SenderId);
      }
      if (hasSenderFacebookId) {
        size += pb::CodedOutputStream.ComputeStringSize(13, SenderFacebookId);
      }
      if (hasSenderName) {
        size += pb::CodedOutputStream.ComputeStringSize(7, SenderName);
      }
      if (hasValidEt) {
        size += pb::CodedOutputStream.ComputeInt64Size(8, ValidEt);
      }
      if (hasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, State);
      }
      if (hasRewardType) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, RewardType);
      }
      if (hasRewardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, RewardId);
      }
      if (hasRewardCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, RewardCount);
      }
      if (hasHideSenderPhoto) {
        size += pb::CodedOutputStream.ComputeBoolSize(14, HideSenderPhoto);
      }
      // The total is cached, so later SerializedSize reads return it without walking the fields
      // again.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each set field. Unset fields add
    /// nothing, which keeps the result in step with Equals, where unset fields are compared only
    /// through their has-flags.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasMailType) hash ^= mailType_.GetHashCode();
      if (hasMailId) hash ^= mailId_.GetHashCode();
      if (hasSubject) hash ^= subject_.GetHashCode();
      if (hasContent) hash ^= content_.GetHashCode();
      if (hasSenderId) hash ^= senderId_.GetHashCode();
      if (hasSenderFacebookId) hash ^= senderFacebookId_.GetHashCode();
      if (hasSenderName) hash ^= senderName_.GetHashCode();
      if (hasValidEt) hash ^= validEt_.GetHashCode();
      if (hasState) hash ^= state_.GetHashCode();
      if (hasRewardType) hash ^= rewardType_.GetHashCode();
      if (hasRewardId) hash ^= rewardId_.GetHashCode();
      if (hasRewardCount) hash ^= rewardCount_.GetHashCode();
      if (hasHideSenderPhoto) hash ^= hideSenderPhoto_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each field has the same has-flag and, if set, the same
    /// value. So State explicitly set to 0 differs from State unset, even though both read as 0.
    /// </summary>
    public override bool Equals(object obj) {
      CCMailItem other = obj as CCMailItem;
      if (other == null) return false;
      // String fields are compared with string.Equals, an ordinal, case-sensitive comparison.
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasMailType != other.hasMailType || (hasMailType && !mailType_.Equals(other.mailType_))) return false;
      if (hasMailId != other.hasMailId || (hasMailId && !mailId_.Equals(other.mailId_))) return false;
      if (hasSubject != other.hasSubject || (hasSubject && !subject_.Equals(other.subject_))) return false;
      if (hasContent != other.hasContent || (hasContent && !content_.Equals(other.content_))) return false;
      if (hasSenderId != other.hasSenderId || (hasSenderId && !senderId_.Equals(other.senderId_))) return false;
      if (hasSenderFacebookId != other.hasSenderFacebookId || (hasSenderFacebookId && !senderFacebookId_.Equals(other.senderFacebookId_))) return false;
      if (hasSenderName != other.hasSenderName || (hasSenderName && !senderName_.Equals(other.senderName_))) return false;
      if (hasValidEt != other.hasValidEt || (hasValidEt && !validEt_.Equals(other.validEt_))) return false;
      if (hasState != other.hasState || (hasState && !state_.Equals(other.state_))) return false;
      if (hasRewardType != other.hasRewardType || (hasRewardType && !rewardType_.Equals(other.rewardType_))) return false;
      if (hasRewardId != other.hasRewardId || (hasRewardId && !rewardId_.Equals(other.rewardId_))) return false;
      if (hasRewardCount != other.hasRewardCount || (hasRewardCount && !rewardCount_.Equals(other.rewardCount_))) return false;
      if (hasHideSenderPhoto != other.hasHideSenderPhoto || (hasHideSenderPhoto && !hideSenderPhoto_.Equals(other.hideSenderPhoto_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's name, has-flag and value to the base PrintField, which decides how set
    /// and unset fields appear. The order here is by field number, except that sender_facebook_id
    /// and hide_sender_photo come last.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("mail_type", hasMailType, mailType_, writer);
      PrintField("mail_id", hasMailId, mailId_, writer);
      PrintField("subject", hasSubject, subject_, writer);
      PrintField("content", hasContent, content_, writer);
      PrintField("sender_id", hasSenderId, senderId_, writer);
      PrintField("sender_name", hasSenderName, senderName_, writer);
      PrintField("valid_et", hasValidEt, validEt_, writer);
      PrintField("state", hasState, state_, writer);
      PrintField("reward_type", hasRewardType, rewardType_, writer);
      PrintField("reward_id", hasRewardId, rewardId_, writer);
      PrintField("reward_count", hasRewardCount, rewardCount_, writer);
      PrintField("sender_facebook_id", hasSenderFacebookId, senderFacebookId_, writer);
      PrintField("hide_sender_photo", hasHideSenderPhoto, hideSenderPhoto_, writer);
    }
    #region MessageLite missing static members
    /// <summary>
    /// Each ParseFrom overload builds a fresh builder, merges the input and calls BuildParsed, so
    /// the result never shares state with another builder.
    /// </summary>
    public static CCMailItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMailItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMailItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCMailItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCMailItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMailItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix first and then parse exactly that many
    /// bytes, so several messages can be read one after another from one stream.
    /// </summary>
    public static CCMailItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCMailItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Takes an already-open coded stream and feeds it to the tag loop in Builder.MergeFrom.
    /// </summary>
    public static CCMailItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCMailItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the builder's flag, not
    /// inside the message.
    /// </summary>
    private CCMailItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, which triggers the copy in
    /// PrepareBuilder.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Same as ToBuilder, but for any prototype passed in. The prototype is not copied until a
    /// setter runs.
    /// </summary>
    public static Builder CreateBuilder(CCMailItem prototype) {
      return new Builder(prototype);
    }
  }
  
}
