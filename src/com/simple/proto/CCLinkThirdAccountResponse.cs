/*
 * Defines an immutable protocol buffer message with an optional int32 result (field 1), an
 * optional nested CCUserAccount (field 2) and an optional nested CCThirdAccountItem (field 3),
 * plus a Builder that assembles it. Parsing runs through a fresh Builder's MergeFrom, which reads
 * tags in a loop and routes each to a case, then calls BuildParsed. The Builder keeps one message
 * instance and copies it on first write through PrepareBuilder, so messages already handed out
 * stay unchanged. Writing emits the set fields in field-number order and caches the total size on
 * the instance.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  /// <summary>
  /// Every field pairs a has-flag with a backing value, and only set fields take part in writing,
  /// hashing, equality and printing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCLinkThirdAccountResponse : pb::GeneratedMessageLite<CCLinkThirdAccountResponse, CCLinkThirdAccountResponse.Builder> {
    private CCLinkThirdAccountResponse() { }
    /// <summary>
    /// Empty shared instance that new Builders start from and that Builder.MergeFrom skips by
    /// reference.
    /// </summary>
    private static readonly CCLinkThirdAccountResponse defaultInstance = new CCLinkThirdAccountResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for Array.BinarySearch, so the positions follow the alphabet, not the
    /// field numbers.
    /// </summary>
    private static readonly string[] _cCLinkThirdAccountResponseFieldNames = new string[] { "account", "item", "result" };
    /// <summary>
    /// Parallel to the names: result is a varint field, 1&lt;&lt;3|0 = 8, while account and item
    /// are length-delimited, 2&lt;&lt;3|2 = 18 and 3&lt;&lt;3|2 = 26.
    /// </summary>
    private static readonly uint[] _cCLinkThirdAccountResponseFieldTags = new uint[] { 18, 26, 8 };
    static CCLinkThirdAccountResponse() {
      // Forces SimpleProto's static setup to run first; the comparison result is thrown away.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCLinkThirdAccountResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCLinkThirdAccountResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCLinkThirdAccountResponse ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Holds 0 when unset; HasResult tells an unset result from an explicit 0.
    /// </summary>
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int AccountFieldNumber = 2;
    private bool hasAccount;
    /// <summary>
    /// Null while unset. The Account getter falls back to CCUserAccount.DefaultInstance so callers
    /// never get null.
    /// </summary>
    private global::com.simple.proto.CCUserAccount account_;
    public bool HasAccount {
      get { return hasAccount; }
    }
    public global::com.simple.proto.CCUserAccount Account {
      get { return account_ ?? global::com.simple.proto.CCUserAccount.DefaultInstance; }
    }
    
    public const int ItemFieldNumber = 3;
    private bool hasItem;
    private global::com.simple.proto.CCThirdAccountItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.simple.proto.CCThirdAccountItem Item {
      get { return item_ ?? global::com.simple.proto.CCThirdAccountItem.DefaultInstance; }
    }
    
    /// <summary>
    /// Only the two nested messages can be incomplete; the int field has nothing to check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasAccount) {
          if (!Account.IsInitialized) return false;
        }
        if (HasItem) {
          if (!Item.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache, including the nested account and item sizes, before writing.
      CalcSerializedSize();
      string[] field_names = _cCLinkThirdAccountResponseFieldNames;
      if (hasResult) {
        // Names are looked up by sorted position, so field 1 uses index 2, field 2 uses index 0
        // and field 3 uses index 1.
        output.WriteInt32(1, field_names[2], Result);
      }
      if (hasAccount) {
        output.WriteMessage(2, field_names[0], Account);
      }
      if (hasItem) {
        output.WriteMessage(3, field_names[1], Item);
      }
    }
    
    /// <summary>
    /// -1 is the "not computed" marker, because a message with nothing set has a real size of 0.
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
    /// Adds each set field's tag-plus-value length. Example: Result 5 gives ComputeInt32Size(1, 5)
    /// = 1 tag byte + 1 value byte = 2. Result -1 gives 11, because a negative int32 is
    /// sign-extended to a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasAccount) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Account);
      }
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Item);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with each set field's hash, so two equal messages hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasAccount) hash ^= account_.GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCLinkThirdAccountResponse other = obj as CCLinkThirdAccountResponse;
      if (other == null) return false;
      // Presence must match first; values are compared only when both sides have the field.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasAccount != other.hasAccount || (hasAccount && !account_.Equals(other.account_))) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes PrintField the field name, presence flag and raw value for each field in field-number
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("account", hasAccount, account_, writer);
      PrintField("item", hasItem, item_, writer);
    }
    
    public static CCLinkThirdAccountResponse ParseFrom(pb::ByteString data) {
      // Same pattern for every overload: new Builder, merge, BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLinkThirdAccountResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLinkThirdAccountResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLinkThirdAccountResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLinkThirdAccountResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLinkThirdAccountResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLinkThirdAccountResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // Expects a length prefix before the message bytes, unlike ParseFrom(Stream).
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCLinkThirdAccountResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLinkThirdAccountResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLinkThirdAccountResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No fields are frozen; the Builder's flag is what keeps returned messages from further
    /// in-place changes.
    /// </summary>
    private CCLinkThirdAccountResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this instance with the new Builder until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCLinkThirdAccountResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCLinkThirdAccountResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Set whenever result may be visible outside this builder; each change first calls
      /// PrepareBuilder to take a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private CCLinkThirdAccountResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCLinkThirdAccountResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Creates a private instance and merges the shared one into it. Clearing the flag first
      /// keeps the inner MergeFrom from copying again.
      /// </summary>
      private CCLinkThirdAccountResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLinkThirdAccountResponse original = result;
          result = new CCLinkThirdAccountResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCLinkThirdAccountResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Reuses the shared default instead of resetting fields; the next change makes a new copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares result if it is read-only, otherwise merges it into a fresh builder so the two
      /// builders evolve apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCLinkThirdAccountResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCLinkThirdAccountResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and flags it shared, so later edits on this builder copy first.
      /// Completeness is not checked here.
      /// </summary>
      public override CCLinkThirdAccountResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCLinkThirdAccountResponse) {
          return MergeFrom((CCLinkThirdAccountResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCLinkThirdAccountResponse other) {
        // Merging the empty default would change nothing, so it returns at once.
        if (other == global::com.simple.proto.CCLinkThirdAccountResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // Result is overwritten, while account and item below are merged field by field.
          Result = other.Result;
        }
        if (other.HasAccount) {
          MergeAccount(other.Account);
        }
        if (other.HasItem) {
          MergeItem(other.Item);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until the input runs out or an end group closes this message. A repeated
      /// result overwrites, and repeated account or item occurrences merge.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input that names fields instead of numbering them arrives as tag 0 plus a name. The
          // name is turned into the real tag through the sorted table, or skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCLinkThirdAccountResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLinkThirdAccountResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare tag 0 cannot name a field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // End-group returns to the caller; any other unknown tag is left to
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes result_ and reports whether a value was read, which becomes the
              // has-flag.
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 18: {
              global::com.simple.proto.CCUserAccount.Builder subBuilder = global::com.simple.proto.CCUserAccount.CreateBuilder();
              // Starting from the existing account lets a later occurrence merge into it.
              if (result.hasAccount) {
                subBuilder.MergeFrom(Account);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The Account setter routes to SetAccount, which marks the field present.
              Account = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::com.simple.proto.CCThirdAccountItem.Builder subBuilder = global::com.simple.proto.CCThirdAccountItem.CreateBuilder();
              if (result.hasItem) {
                // Same merge-on-repeat handling as the account case.
                subBuilder.MergeFrom(Item);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Item = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// An int cannot be null, so unlike the message setters there is no null check.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Restores 0, the value Result reports when unset.
        result.result_ = 0;
        return this;
      }
      
      public bool HasAccount {
        get { return result.hasAccount; }
      }
      public global::com.simple.proto.CCUserAccount Account {
        get { return result.Account; }
        set { SetAccount(value); }
      }
      public Builder SetAccount(global::com.simple.proto.CCUserAccount value) {
        // Null is refused; ClearAccount unsets the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAccount = true;
        result.account_ = value;
        return this;
      }
      public Builder SetAccount(global::com.simple.proto.CCUserAccount.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAccount = true;
        // Build, not BuildPartial, so the nested builder's completeness check applies.
        result.account_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into an already present, non-default account field by field. Otherwise
      /// value is stored directly.
      /// </summary>
      public Builder MergeAccount(global::com.simple.proto.CCUserAccount value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAccount &&
            result.account_ != global::com.simple.proto.CCUserAccount.DefaultInstance) {
            result.account_ = global::com.simple.proto.CCUserAccount.CreateBuilder(result.account_).MergeFrom(value).BuildPartial();
        } else {
          result.account_ = value;
        }
        result.hasAccount = true;
        return this;
      }
      public Builder ClearAccount() {
        PrepareBuilder();
        result.hasAccount = false;
        // Back to null, so the Account getter yields the default instance.
        result.account_ = null;
        return this;
      }
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.simple.proto.CCThirdAccountItem Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      public Builder SetItem(global::com.simple.proto.CCThirdAccountItem value) {
        // Rejects null; ClearItem is the way to unset.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      public Builder SetItem(global::com.simple.proto.CCThirdAccountItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        // Builds the nested item with Build so its completeness check runs.
        result.item_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default item, or stores value as it is when there is none.
      /// </summary>
      public Builder MergeItem(global::com.simple.proto.CCThirdAccountItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasItem &&
            result.item_ != global::com.simple.proto.CCThirdAccountItem.DefaultInstance) {
            result.item_ = global::com.simple.proto.CCThirdAccountItem.CreateBuilder(result.item_).MergeFrom(value).BuildPartial();
        } else {
          result.item_ = value;
        }
        result.hasItem = true;
        return this;
      }
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        // Resets to null; the Item getter then returns CCThirdAccountItem.DefaultInstance.
        result.item_ = null;
        return this;
      }
      
    }
  }
  
}
