/*
 * Holds three optional string fields, email_addr, title and content, as an immutable protocol
 * buffers message, with a nested Builder that creates, copies and parses it. Each static ParseFrom
 * overload creates a Builder, merges the input into it and returns BuildParsed. The Builder shares
 * the default instance or a prototype until its first change, then copies it into a private
 * message it can edit. BuildPartial hands that message out and marks it shared again. Each field
 * is written and counted in the cached size only when its presence flag is set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCEmailSupportRequest : pb::GeneratedMessageLite<CCEmailSupportRequest, CCEmailSupportRequest.Builder> {
    private CCEmailSupportRequest() { }
    /// <summary>
    /// Shared empty message with every field unset and "". Builders start from it, and MergeFrom
    /// checks for it by reference to skip the copy.
    /// </summary>
    private static readonly CCEmailSupportRequest defaultInstance = new CCEmailSupportRequest().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally, not by field number, so "content" (field 3) comes first. The
    /// next array holds each name's tag at the same index.
    /// </summary>
    private static readonly string[] _cCEmailSupportRequestFieldNames = new string[] { "content", "email_addr", "title" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | 2 for a length-delimited string: email_addr 1 gives
    /// 10, title 2 gives 18, content 3 gives 26.
    /// </summary>
    private static readonly uint[] _cCEmailSupportRequestFieldTags = new uint[] { 26, 10, 18 };
    static CCEmailSupportRequest() {
      // Reading SimpleProto.Descriptor makes that class's static initialization run before this
      // type is used; the result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCEmailSupportRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCEmailSupportRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCEmailSupportRequest ThisMessage {
      get { return this; }
    }
    
    public const int EmailAddrFieldNumber = 1;
    /// <summary>
    /// Each field has its own presence flag, so a field set to "" differs from an unset one in
    /// Equals, GetHashCode and on the wire.
    /// </summary>
    private bool hasEmailAddr;
    private string emailAddr_ = "";
    public bool HasEmailAddr {
      get { return hasEmailAddr; }
    }
    public string EmailAddr {
      get { return emailAddr_; }
    }
    
    public const int TitleFieldNumber = 2;
    private bool hasTitle;
    private string title_ = "";
    public bool HasTitle {
      get { return hasTitle; }
    }
    public string Title {
      get { return title_; }
    }
    
    public const int ContentFieldNumber = 3;
    private bool hasContent;
    private string content_ = "";
    public bool HasContent {
      get { return hasContent; }
    }
    public string Content {
      get { return content_; }
    }
    
    /// <summary>
    /// There are no required fields, so every instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so later SerializedSize reads return the stored
      // value.
      CalcSerializedSize();
      string[] field_names = _cCEmailSupportRequestFieldNames;
      if (hasEmailAddr) {
        // Fields are written in field-number order 1, 2, 3, but names come from the sorted array:
        // email_addr at index 1, title at 2, content at 0.
        output.WriteString(1, field_names[1], EmailAddr);
      }
      if (hasTitle) {
        output.WriteString(2, field_names[2], Title);
      }
      if (hasContent) {
        output.WriteString(3, field_names[0], Content);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The cached value stays valid because a message is not changed
    /// after the Builder hands it out.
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
      
      // Only set fields count. With only email_addr set to "a@b", the size is 1 tag byte, 1 length
      // byte and 3 data bytes, for 5 in all.
      size = 0;
      if (hasEmailAddr) {
        size += pb::CodedOutputStream.ComputeStringSize(1, EmailAddr);
      }
      if (hasTitle) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Title);
      }
      if (hasContent) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Content);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XORs the type's hash with the hash of each set field. XOR ignores which field a value sits
      // in, so title "x" with content "y" hashes the same as title "y" with content "x", though
      // Equals tells them apart.
      int hash = GetType().GetHashCode();
      if (hasEmailAddr) hash ^= emailAddr_.GetHashCode();
      if (hasTitle) hash ^= title_.GetHashCode();
      if (hasContent) hash ^= content_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCEmailSupportRequest other = obj as CCEmailSupportRequest;
      // Compares presence and value field by field and returns false at the first difference.
      if (other == null) return false;
      if (hasEmailAddr != other.hasEmailAddr || (hasEmailAddr && !emailAddr_.Equals(other.emailAddr_))) return false;
      if (hasTitle != other.hasTitle || (hasTitle && !title_.Equals(other.title_))) return false;
      if (hasContent != other.hasContent || (hasContent && !content_.Equals(other.content_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("email_addr", hasEmailAddr, emailAddr_, writer);
      PrintField("title", hasTitle, title_, writer);
      PrintField("content", hasContent, content_, writer);
    }
    
    /// <summary>
    /// Every parse overload follows the same path: a fresh Builder, a merge of the input, then
    /// BuildParsed.
    /// </summary>
    public static CCEmailSupportRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEmailSupportRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEmailSupportRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCEmailSupportRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCEmailSupportRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEmailSupportRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCEmailSupportRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCEmailSupportRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCEmailSupportRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCEmailSupportRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes nothing. Read-only state lives in the Builder's resultIsReadOnly flag.
    /// </summary>
    private CCEmailSupportRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCEmailSupportRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCEmailSupportRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result is shared, that is, the default instance, a prototype or a message
      /// already handed out. Any change must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCEmailSupportRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCEmailSupportRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step run before every change. The flag is cleared before
      /// MergeFrom(original), so the nested PrepareBuilder call does nothing instead of recursing.
      /// </summary>
      private CCEmailSupportRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCEmailSupportRequest original = result;
          result = new CCEmailSupportRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCEmailSupportRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the default instance. A message already returned by BuildPartial is left as
      /// it is.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private one is copied, so the two builders never
      /// edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCEmailSupportRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCEmailSupportRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the working message and marks it shared, so later setters copy it instead of
      /// changing the returned message.
      /// </summary>
      public override CCEmailSupportRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCEmailSupportRequest) {
          return MergeFrom((CCEmailSupportRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCEmailSupportRequest other) {
        // The default instance has no set fields, so nothing is copied and result is not
        // duplicated.
        if (other == global::com.simple.proto.CCEmailSupportRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Copies only the fields that other has set, through the setters so presence flags follow.
        // A field set only in this builder keeps its value; a field set in both takes other's
        // value.
        if (other.HasEmailAddr) {
          EmailAddr = other.EmailAddr;
        }
        if (other.HasTitle) {
          Title = other.Title;
        }
        if (other.HasContent) {
          Content = other.Content;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes this message. A field read
      /// twice keeps the later value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that names fields. For example, "title" is
          // found at index 2 of the sorted names and becomes tag 18. An unknown name goes to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCEmailSupportRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCEmailSupportRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Reached only for a zero tag that came with no field name.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Other
              // unrecognised tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills the field, and its return value becomes the presence flag; the
              // same holds for title and content below.
              result.hasEmailAddr = input.ReadString(ref result.emailAddr_);
              break;
            }
            case 18: {
              result.hasTitle = input.ReadString(ref result.title_);
              break;
            }
            case 26: {
              result.hasContent = input.ReadString(ref result.content_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasEmailAddr {
        get { return result.hasEmailAddr; }
      }
      public string EmailAddr {
        // Reading does not call PrepareBuilder, so it never forces a copy.
        get { return result.EmailAddr; }
        set { SetEmailAddr(value); }
      }
      public Builder SetEmailAddr(string value) {
        // Null is rejected before any copy is made. To unset the field, call ClearEmailAddr.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEmailAddr = true;
        result.emailAddr_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and the value to "", matching the default instance.
      /// </summary>
      public Builder ClearEmailAddr() {
        PrepareBuilder();
        result.hasEmailAddr = false;
        result.emailAddr_ = "";
        return this;
      }
      
      public bool HasTitle {
        get { return result.hasTitle; }
      }
      public string Title {
        get { return result.Title; }
        set { SetTitle(value); }
      }
      public Builder SetTitle(string value) {
        // Null is rejected before any copy; to unset the field, call ClearTitle.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTitle = true;
        result.title_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and the value to "", matching the default instance.
      /// </summary>
      public Builder ClearTitle() {
        PrepareBuilder();
        result.hasTitle = false;
        result.title_ = "";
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
        // Null is rejected before any copy; to unset the field, call ClearContent.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasContent = true;
        result.content_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and the value to "", matching the default instance.
      /// </summary>
      public Builder ClearContent() {
        PrepareBuilder();
        result.hasContent = false;
        result.content_ = "";
        return this;
      }
      
    }
  }
  
}
