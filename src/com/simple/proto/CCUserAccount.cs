/*
 * Defines an immutable protocol buffer message for a user account record with seven optional
 * fields, of which only id is needed for IsInitialized to pass, plus a Builder that creates and
 * edits instances. Data enters through the static ParseFrom methods or through the Builder
 * setters, and both paths go through the Builder. The Builder edits a private message and hands it
 * out through BuildPartial or BuildParsed. Output goes through WriteTo, which writes the set
 * fields in field-number order, with the byte size computed once and cached. The Builder copies on
 * write: a message it shares is cloned before its first change, so a message it has handed out
 * keeps its values.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCUserAccount : pb::GeneratedMessageLite<CCUserAccount, CCUserAccount.Builder> {
    private CCUserAccount() { }
    /// <summary>
    /// Shared empty instance. The Builder starts from it, and MergeFrom treats it, by reference, as
    /// a source with nothing to merge. All its fields are absent, so IsInitialized is false for it.
    /// </summary>
    private static readonly CCUserAccount defaultInstance = new CCUserAccount().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order so MergeFrom can binary-search them, which is why WriteTo
    /// picks names by scattered indices (social_facebook_id is index 3, not 1). Each entry pairs
    /// with the tag at the same index in _cCUserAccountFieldTags.
    /// </summary>
    private static readonly string[] _cCUserAccountFieldNames = new string[] { "id", "mail_addr", "phone_no", "social_facebook_id", "social_google_id", "third_token", "token_valid_et" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits plus the wire type: id is
    /// (1&lt;&lt;3)|2 = 10 for a length-delimited string, and token_valid_et is (7&lt;&lt;3)|0 = 56
    /// for a varint. The order follows the sorted names above, not the field numbers.
    /// </summary>
    private static readonly uint[] _cCUserAccountFieldTags = new uint[] { 10, 34, 42, 18, 26, 50, 56 };
    public static CCUserAccount DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCUserAccount DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCUserAccount ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each field pairs a presence flag with a backing value that defaults to "" (or 0 for the
    /// long). Reading an unset field returns the default, and only HasX tells whether it was set.
    /// </summary>
    public const int IdFieldNumber = 1;
    private bool hasId;
    private string id_ = "";
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    public const int SocialFacebookIdFieldNumber = 2;
    private bool hasSocialFacebookId;
    private string socialFacebookId_ = "";
    public bool HasSocialFacebookId {
      get { return hasSocialFacebookId; }
    }
    public string SocialFacebookId {
      get { return socialFacebookId_; }
    }
    
    public const int SocialGoogleIdFieldNumber = 3;
    private bool hasSocialGoogleId;
    private string socialGoogleId_ = "";
    public bool HasSocialGoogleId {
      get { return hasSocialGoogleId; }
    }
    public string SocialGoogleId {
      get { return socialGoogleId_; }
    }
    
    public const int MailAddrFieldNumber = 4;
    private bool hasMailAddr;
    private string mailAddr_ = "";
    public bool HasMailAddr {
      get { return hasMailAddr; }
    }
    public string MailAddr {
      get { return mailAddr_; }
    }
    
    public const int PhoneNoFieldNumber = 5;
    private bool hasPhoneNo;
    private string phoneNo_ = "";
    public bool HasPhoneNo {
      get { return hasPhoneNo; }
    }
    public string PhoneNo {
      get { return phoneNo_; }
    }
    
    public const int ThirdTokenFieldNumber = 6;
    private bool hasThirdToken;
    private string thirdToken_ = "";
    public bool HasThirdToken {
      get { return hasThirdToken; }
    }
    public string ThirdToken {
      get { return thirdToken_; }
    }
    
    public const int TokenValidEtFieldNumber = 7;
    private bool hasTokenValidEt;
    /// <summary>
    /// Defaults to 0 and is encoded as a varint int64 by WriteInt64 and ComputeInt64Size.
    /// </summary>
    private long tokenValidEt_;
    public bool HasTokenValidEt {
      get { return hasTokenValidEt; }
    }
    public long TokenValidEt {
      get { return tokenValidEt_; }
    }
    
    /// <summary>
    /// Only id is required. A message without it fails this check even if every other field is set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in ascending field-number order, passing each tag's name from the
    /// sorted name array. CalcSerializedSize runs first, so the size cache is filled before any
    /// bytes are written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCUserAccountFieldNames;
      if (hasId) {
        output.WriteString(1, field_names[0], Id);
      }
      if (hasSocialFacebookId) {
        output.WriteString(2, field_names[3], SocialFacebookId);
      }
      if (hasSocialGoogleId) {
        output.WriteString(3, field_names[4], SocialGoogleId);
      }
      if (hasMailAddr) {
        output.WriteString(4, field_names[1], MailAddr);
      }
      if (hasPhoneNo) {
        output.WriteString(5, field_names[2], PhoneNo);
      }
      if (hasThirdToken) {
        output.WriteString(6, field_names[5], ThirdToken);
      }
      if (hasTokenValidEt) {
        output.WriteInt64(7, field_names[6], TokenValidEt);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. A real size is never negative, so this value cannot be mistaken
    /// for one.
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
    /// Sums the tagged encoded size of each present field and stores the total. Every later call
    /// returns the stored total without looking at the fields again.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Id);
      }
      if (hasSocialFacebookId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, SocialFacebookId);
      }
      if (hasSocialGoogleId) {
        size += pb::CodedOutputStream.ComputeStringSize(3, SocialGoogleId);
      }
      if (hasMailAddr) {
        size += pb::CodedOutputStream.ComputeStringSize(4, MailAddr);
      }
      if (hasPhoneNo) {
        size += pb::CodedOutputStream.ComputeStringSize(5, PhoneNo);
      }
      if (hasThirdToken) {
        size += pb::CodedOutputStream.ComputeStringSize(6, ThirdToken);
      }
      if (hasTokenValidEt) {
        size += pb::CodedOutputStream.ComputeInt64Size(7, TokenValidEt);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field. Absent fields add
    /// nothing, so messages with the same set fields and values get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasSocialFacebookId) hash ^= socialFacebookId_.GetHashCode();
      if (hasSocialGoogleId) hash ^= socialGoogleId_.GetHashCode();
      if (hasMailAddr) hash ^= mailAddr_.GetHashCode();
      if (hasPhoneNo) hash ^= phoneNo_.GetHashCode();
      if (hasThirdToken) hash ^= thirdToken_.GetHashCode();
      if (hasTokenValidEt) hash ^= tokenValidEt_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every field has the same presence flag and, where the field is
    /// present, an equal value. Backing values of absent fields are ignored, and an object of any
    /// other type is unequal.
    /// </summary>
    public override bool Equals(object obj) {
      CCUserAccount other = obj as CCUserAccount;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasSocialFacebookId != other.hasSocialFacebookId || (hasSocialFacebookId && !socialFacebookId_.Equals(other.socialFacebookId_))) return false;
      if (hasSocialGoogleId != other.hasSocialGoogleId || (hasSocialGoogleId && !socialGoogleId_.Equals(other.socialGoogleId_))) return false;
      if (hasMailAddr != other.hasMailAddr || (hasMailAddr && !mailAddr_.Equals(other.mailAddr_))) return false;
      if (hasPhoneNo != other.hasPhoneNo || (hasPhoneNo && !phoneNo_.Equals(other.phoneNo_))) return false;
      if (hasThirdToken != other.hasThirdToken || (hasThirdToken && !thirdToken_.Equals(other.thirdToken_))) return false;
      if (hasTokenValidEt != other.hasTokenValidEt || (hasTokenValidEt && !tokenValidEt_.Equals(other.tokenValidEt_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the fields in field-number order under their proto names, passing each presence flag
    /// along with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("social_facebook_id", hasSocialFacebookId, socialFacebookId_, writer);
      PrintField("social_google_id", hasSocialGoogleId, socialGoogleId_, writer);
      PrintField("mail_addr", hasMailAddr, mailAddr_, writer);
      PrintField("phone_no", hasPhoneNo, phoneNo_, writer);
      PrintField("third_token", hasThirdToken, thirdToken_, writer);
      PrintField("token_valid_et", hasTokenValidEt, tokenValidEt_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload starts a fresh Builder, merges the input into it and returns what
    /// BuildParsed gives.
    /// </summary>
    public static CCUserAccount ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCUserAccount ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCUserAccount ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCUserAccount ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCUserAccount ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCUserAccount ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can follow
    /// one another on one stream.
    /// </summary>
    public static CCUserAccount ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCUserAccount ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCUserAccount ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCUserAccount ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Only returns the instance. Read-only behaviour comes from the Builder's resultIsReadOnly
    /// flag, not from the message itself.
    /// </summary>
    private CCUserAccount MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCUserAccount prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCUserAccount, Builder> {
      /// <summary>
      /// True while result may be shared: the default instance, a prototype, or a message already
      /// returned by BuildPartial. Every change must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCUserAccount result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCUserAccount cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, it is replaced with a fresh message and the old
      /// one is merged in. resultIsReadOnly is cleared before the merge because MergeFrom calls
      /// PrepareBuilder again and would otherwise recurse without end. Example: new Builder()
      /// followed by SetId("a") copies the empty default, then sets id on the copy, so
      /// DefaultInstance stays empty.
      /// </summary>
      private CCUserAccount PrepareBuilder() {
        if (resultIsReadOnly) {
          CCUserAccount original = result;
          result = new CCUserAccount();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCUserAccount MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points result back at the shared default rather than wiping fields, so a message already
      /// handed out by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again by the clone. A private, still-editable result
      /// is copied into a new builder, so later edits on either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCUserAccount DefaultInstanceForType {
        get { return global::com.simple.proto.CCUserAccount.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current message and marks it shared, so the next setter on this builder works
      /// on a copy and the returned message keeps its values. IsInitialized is not checked here.
      /// </summary>
      public override CCUserAccount BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base class's merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCUserAccount) {
          return MergeFrom((CCUserAccount) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging DefaultInstance is skipped by reference, since it has no set fields. Otherwise
      /// only fields set in other are copied, overwriting the values here, and unset ones keep
      /// their current values. Example: this has id "a" and mail_addr "m", other has only id "b",
      /// and the result is id "b" with mail_addr "m".
      /// </summary>
      public override Builder MergeFrom(CCUserAccount other) {
        if (other == global::com.simple.proto.CCUserAccount.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasSocialFacebookId) {
          SocialFacebookId = other.SocialFacebookId;
        }
        if (other.HasSocialGoogleId) {
          SocialGoogleId = other.SocialGoogleId;
        }
        if (other.HasMailAddr) {
          MailAddr = other.MailAddr;
        }
        if (other.HasPhoneNo) {
          PhoneNo = other.PhoneNo;
        }
        if (other.HasThirdToken) {
          ThirdToken = other.ThirdToken;
        }
        if (other.HasTokenValidEt) {
          TokenValidEt = other.TokenValidEt;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. PrepareBuilder runs first
      /// because the cases below write straight into result's fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input. The name is found by binary search
          // in the sorted array and mapped to its wire tag; for example, "phone_no" sits at index
          // 2 and yields tag 42.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCUserAccountFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCUserAccountFieldTags[field_ordinal];
            else {
              // Names not in the array are handed to ParseUnknownField, and the loop moves on to
              // the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that reaches this point has no usable name and is rejected as malformed
            // input.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returns on an end-group tag and reads nothing further, leaving the rest of the
              // input to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any tag that matches no case goes to ParseUnknownField, including a known field
              // number arriving with a different wire type.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The presence flag takes ReadString's return value, and the string is written in
              // place through ref. If the same field appears again later in the input, the later
              // value wins.
              result.hasId = input.ReadString(ref result.id_);
              break;
            }
            case 18: {
              result.hasSocialFacebookId = input.ReadString(ref result.socialFacebookId_);
              break;
            }
            case 26: {
              result.hasSocialGoogleId = input.ReadString(ref result.socialGoogleId_);
              break;
            }
            case 34: {
              result.hasMailAddr = input.ReadString(ref result.mailAddr_);
              break;
            }
            case 42: {
              result.hasPhoneNo = input.ReadString(ref result.phoneNo_);
              break;
            }
            case 50: {
              result.hasThirdToken = input.ReadString(ref result.thirdToken_);
              break;
            }
            case 56: {
              // The long field is read as a varint int64, matching tag 56.
              result.hasTokenValidEt = input.ReadInt64(ref result.tokenValidEt_);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Builder getters read result directly without calling PrepareBuilder, so reading never
      /// copies a shared message.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public string Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// A null value throws before any copy is made. A valid value first gets a private copy of a
      /// shared result, then the flag and value are set on it.
      /// </summary>
      public Builder SetId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the value to "" along with the flag, so Id reads "" afterwards and the
      /// field is skipped by writing, size, hashing and equality.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = "";
        return this;
      }
      
      public bool HasSocialFacebookId {
        get { return result.hasSocialFacebookId; }
      }
      public string SocialFacebookId {
        get { return result.SocialFacebookId; }
        set { SetSocialFacebookId(value); }
      }
      public Builder SetSocialFacebookId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSocialFacebookId = true;
        result.socialFacebookId_ = value;
        return this;
      }
      public Builder ClearSocialFacebookId() {
        PrepareBuilder();
        result.hasSocialFacebookId = false;
        result.socialFacebookId_ = "";
        return this;
      }
      
      public bool HasSocialGoogleId {
        get { return result.hasSocialGoogleId; }
      }
      public string SocialGoogleId {
        get { return result.SocialGoogleId; }
        set { SetSocialGoogleId(value); }
      }
      public Builder SetSocialGoogleId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSocialGoogleId = true;
        result.socialGoogleId_ = value;
        return this;
      }
      public Builder ClearSocialGoogleId() {
        PrepareBuilder();
        result.hasSocialGoogleId = false;
        result.socialGoogleId_ = "";
        return this;
      }
      
      public bool HasMailAddr {
        get { return result.hasMailAddr; }
      }
      public string MailAddr {
        get { return result.MailAddr; }
        set { SetMailAddr(value); }
      }
      public Builder SetMailAddr(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMailAddr = true;
        result.mailAddr_ = value;
        return this;
      }
      public Builder ClearMailAddr() {
        PrepareBuilder();
        result.hasMailAddr = false;
        result.mailAddr_ = "";
        return this;
      }
      
      public bool HasPhoneNo {
        get { return result.hasPhoneNo; }
      }
      public string PhoneNo {
        get { return result.PhoneNo; }
        set { SetPhoneNo(value); }
      }
      public Builder SetPhoneNo(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPhoneNo = true;
        result.phoneNo_ = value;
        return this;
      }
      public Builder ClearPhoneNo() {
        PrepareBuilder();
        result.hasPhoneNo = false;
        result.phoneNo_ = "";
        return this;
      }
      
      public bool HasThirdToken {
        get { return result.hasThirdToken; }
      }
      public string ThirdToken {
        get { return result.ThirdToken; }
        set { SetThirdToken(value); }
      }
      public Builder SetThirdToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasThirdToken = true;
        result.thirdToken_ = value;
        return this;
      }
      public Builder ClearThirdToken() {
        PrepareBuilder();
        result.hasThirdToken = false;
        result.thirdToken_ = "";
        return this;
      }
      
      public bool HasTokenValidEt {
        get { return result.hasTokenValidEt; }
      }
      public long TokenValidEt {
        get { return result.TokenValidEt; }
        set { SetTokenValidEt(value); }
      }
      /// <summary>
      /// Has no null check, since a long cannot be null.
      /// </summary>
      public Builder SetTokenValidEt(long value) {
        PrepareBuilder();
        result.hasTokenValidEt = true;
        result.tokenValidEt_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0L, the same default a new message has.
      /// </summary>
      public Builder ClearTokenValidEt() {
        PrepareBuilder();
        result.hasTokenValidEt = false;
        result.tokenValidEt_ = 0L;
        return this;
      }
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor and discarding the value forces that class's static
    /// initialization to run before this type is first used.
    /// </summary>
    static CCUserAccount() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
  #endregion
  
}
