/*
 * Defines an immutable request message with six fields (a string uid, four int32 values and a
 * nested CCBillData), a mutable Builder, and conversion to and from the protocol buffer wire
 * format. Each field keeps a presence flag next to its value, and only flagged fields are written,
 * sized, hashed, compared and merged. The static ParseFrom methods run a fresh Builder through
 * MergeFrom and then BuildParsed. The Builder's read loop stores each recognised field directly
 * into the message it holds. The Builder shares that message with its source until its first
 * change, when PrepareBuilder copies it, and BuildPartial marks it shared again so a returned
 * message is not altered by later builder calls.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCBuyShopRequest : GeneratedMessageLite<CCBuyShopRequest, CCBuyShopRequest.Builder> {
    /// <summary>
    /// Shared empty message returned by DefaultInstance and used as the starting point of new
    /// builders; builders copy it before their first change, so its fields stay at their defaults.
    /// </summary>
    private static readonly CCBuyShopRequest defaultInstance = new CCBuyShopRequest().MakeReadOnly();
    /// <summary>
    /// Field names kept in ordinal sort order so MergeFrom can look a name up with
    /// Array.BinarySearch; WriteTo also indexes into this array, e.g. index 5 is uid.
    /// </summary>
    private static readonly string[] _cCBuyShopRequestFieldNames = new string[] { "bill_data", "buy_reason", "shop_buy_id", "shop_buy_index", "shop_buy_type", "uid" };
    /// <summary>
    /// Wire tags aligned by index with the names above; each tag is the field number shifted left
    /// three bits plus the wire type, e.g. bill_data is 5 &lt;&lt; 3 | 2 = 42 (length-delimited)
    /// and shop_buy_type is 2 &lt;&lt; 3 | 0 = 16 (varint).
    /// </summary>
    private static readonly uint[] _cCBuyShopRequestFieldTags = new uint[] { 42, 48, 24, 32, 16, 10 };
    
    private CCBuyShopRequest() { }
    
    public static CCBuyShopRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCBuyShopRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCBuyShopRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Records whether uid was set, so an explicitly set empty string is distinct from an absent
    /// field in WriteTo, Equals and GetHashCode; the other five fields follow the same pattern.
    /// </summary>
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int ShopBuyTypeFieldNumber = 2;
    private bool hasShopBuyType;
    private int shopBuyType_;
    public bool HasShopBuyType {
      get { return hasShopBuyType; }
    }
    public int ShopBuyType {
      get { return shopBuyType_; }
    }
    
    public const int ShopBuyIdFieldNumber = 3;
    private bool hasShopBuyId;
    private int shopBuyId_;
    public bool HasShopBuyId {
      get { return hasShopBuyId; }
    }
    public int ShopBuyId {
      get { return shopBuyId_; }
    }
    
    public const int ShopBuyIndexFieldNumber = 4;
    private bool hasShopBuyIndex;
    private int shopBuyIndex_;
    public bool HasShopBuyIndex {
      get { return hasShopBuyIndex; }
    }
    public int ShopBuyIndex {
      get { return shopBuyIndex_; }
    }
    
    public const int BillDataFieldNumber = 5;
    private bool hasBillData;
    private com.simple.proto.CCBillData billData_;
    public bool HasBillData {
      get { return hasBillData; }
    }
    /// <summary>
    /// Never returns null: when bill data was never set or was cleared, the shared CCBillData
    /// default is returned while HasBillData stays false.
    /// </summary>
    public com.simple.proto.CCBillData BillData {
      get { return billData_ ?? com.simple.proto.CCBillData.DefaultInstance; }
    }
    
    public const int BuyReasonFieldNumber = 6;
    private bool hasBuyReason;
    private int buyReason_;
    public bool HasBuyReason {
      get { return hasBuyReason; }
    }
    public int BuyReason {
      get { return buyReason_; }
    }
    
    /// <summary>
    /// No field of this message is checked, so it reports initialized even when every field is
    /// absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits only fields whose presence flag is set, in field-number order, passing the matching
    /// name from the sorted name array alongside each number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The returned size is discarded; the call only fills memoizedSerializedSize before any
      // bytes are written.
      CalcSerializedSize();
      string[] field_names = _cCBuyShopRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[5], Uid);
      }
      if (hasShopBuyType) {
        output.WriteInt32(2, field_names[4], ShopBuyType);
      }
      if (hasShopBuyId) {
        output.WriteInt32(3, field_names[2], ShopBuyId);
      }
      if (hasShopBuyIndex) {
        output.WriteInt32(4, field_names[3], ShopBuyIndex);
      }
      if (hasBillData) {
        output.WriteMessage(5, field_names[0], BillData);
      }
      if (hasBuyReason) {
        output.WriteInt32(6, field_names[1], BuyReason);
      }
    }
    
    /// <summary>
    /// Cached byte size, with -1 meaning not yet computed; nothing in this class resets it, so it
    /// holds only while the fields stay as they were when sized.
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
    /// Sums the encoded size of each present field, tag plus payload, then caches it; e.g. with
    /// only shop_buy_type set to 1 this is one tag byte plus one varint byte, a total of 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasShopBuyType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ShopBuyType);
      }
      if (hasShopBuyId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ShopBuyId);
      }
      if (hasShopBuyIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ShopBuyIndex);
      }
      if (hasBillData) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, BillData);
      }
      if (hasBuyReason) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, BuyReason);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, so absent fields add
    /// nothing and messages equal under Equals hash alike; every builder path that sets hasBillData
    /// stores a non-null value.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasShopBuyType) hash ^= shopBuyType_.GetHashCode();
      if (hasShopBuyId) hash ^= shopBuyId_.GetHashCode();
      if (hasShopBuyIndex) hash ^= shopBuyIndex_.GetHashCode();
      if (hasBillData) hash ^= billData_.GetHashCode();
      if (hasBuyReason) hash ^= buyReason_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only if every field has the same presence flag and, where present, the same value; a
    /// field set to 0 is not equal to an unset one. Bill data is compared through
    /// CCBillData.Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CCBuyShopRequest other = obj as CCBuyShopRequest;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasShopBuyType != other.hasShopBuyType || (hasShopBuyType && !shopBuyType_.Equals(other.shopBuyType_))) return false;
      if (hasShopBuyId != other.hasShopBuyId || (hasShopBuyId && !shopBuyId_.Equals(other.shopBuyId_))) return false;
      if (hasShopBuyIndex != other.hasShopBuyIndex || (hasShopBuyIndex && !shopBuyIndex_.Equals(other.shopBuyIndex_))) return false;
      if (hasBillData != other.hasBillData || (hasBillData && !billData_.Equals(other.billData_))) return false;
      if (hasBuyReason != other.hasBuyReason || (hasBuyReason && !buyReason_.Equals(other.buyReason_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's name, presence flag and value to PrintField in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("shop_buy_type", hasShopBuyType, shopBuyType_, writer);
      PrintField("shop_buy_id", hasShopBuyId, shopBuyId_, writer);
      PrintField("shop_buy_index", hasShopBuyIndex, shopBuyIndex_, writer);
      PrintField("bill_data", hasBillData, billData_, writer);
      PrintField("buy_reason", hasBuyReason, buyReason_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Each ParseFrom overload starts a new empty Builder, merges the input into it and returns
    /// BuildParsed; the cast turns the inherited MergeFrom result back into this Builder type.
    /// </summary>
    public static CCBuyShopRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBuyShopRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBuyShopRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBuyShopRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBuyShopRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBuyShopRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can follow one another in
    /// one stream.
    /// </summary>
    public static CCBuyShopRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCBuyShopRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCBuyShopRequest ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCBuyShopRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Returns the same instance without changing it; read-only status is tracked only by the
    /// builder's resultIsReadOnly flag.
    /// </summary>
    private CCBuyShopRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it only when it first changes a field.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCBuyShopRequest prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable builder that edits a private CCBuyShopRequest in place, copying it first while it is
    /// still shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<CCBuyShopRequest, Builder> {
      /// <summary>
      /// True while result may be referenced elsewhere (the default instance, a prototype, or a
      /// message already returned by BuildPartial); every setter must copy before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private CCBuyShopRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CCBuyShopRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before the merge so that MergeFrom's own
      /// PrepareBuilder call does not copy again. E.g. after new Builder() then SetUid, the default
      /// instance is merged (returning at once because it is the default), and only then is uid
      /// set.
      /// </summary>
      private CCBuyShopRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCBuyShopRequest original = result;
          result = new CCBuyShopRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCBuyShopRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the built-up message and points back at the shared default; nothing is copied until
      /// the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again by the clone, but a private one is copied by merging,
      /// so the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCBuyShopRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCBuyShopRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so later setter calls copy it instead of altering
      /// the returned message; a builder still holding the default returns the default itself.
      /// </summary>
      public override CCBuyShopRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(IMessageLite other) {
        if (other is CCBuyShopRequest) {
          return MergeFrom((CCBuyShopRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies every field present in other over this builder's values and leaves fields absent in
      /// other unchanged; bill data is merged field by field rather than replaced.
      /// </summary>
      public override Builder MergeFrom(CCBuyShopRequest other) {
        // Merging the default instance is a no-op and does not trigger a copy.
        if (other == global::com.simple.proto.CCBuyShopRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasShopBuyType) {
          ShopBuyType = other.ShopBuyType;
        }
        if (other.HasShopBuyId) {
          ShopBuyId = other.ShopBuyId;
        }
        if (other.HasShopBuyIndex) {
          ShopBuyIndex = other.ShopBuyIndex;
        }
        if (other.HasBillData) {
          MergeBillData(other.BillData);
        }
        if (other.HasBuyReason) {
          BuyReason = other.BuyReason;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input and stores recognised fields straight
      /// into result; a scalar field seen twice keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its wire tag, or handed to ParseUnknownField if it matches none of the six.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCBuyShopRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCBuyShopRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Only a zero tag without a name reaches here; it is not a valid field and aborts
            // parsing.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group, returning without
              // reading further; other unrecognised tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each read reports success into the presence flag and writes the value into the field
            // through ref.
            case 10: {
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasShopBuyType = input.ReadInt32(ref result.shopBuyType_);
              break;
            }
            case 24: {
              result.hasShopBuyId = input.ReadInt32(ref result.shopBuyId_);
              break;
            }
            case 32: {
              result.hasShopBuyIndex = input.ReadInt32(ref result.shopBuyIndex_);
              break;
            }
            // If bill data is already present, the new occurrence is merged into it rather than
            // replacing it. The result goes through the BillData setter, which also sets
            // hasBillData.
            case 42: {
              global::com.simple.proto.CCBillData.Builder subBuilder = global::com.simple.proto.CCBillData.CreateBuilder();
              if (result.hasBillData) {
                subBuilder.MergeFrom(BillData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              BillData = subBuilder.BuildPartial();
              break;
            }
            case 48: {
              result.hasBuyReason = input.ReadInt32(ref result.buyReason_);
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
      /// Rejects null with an exception; ClearUid is the way to make the field absent.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so a cleared uid reads back as an empty string.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasShopBuyType {
        get { return result.hasShopBuyType; }
      }
      public int ShopBuyType {
        get { return result.ShopBuyType; }
        set { SetShopBuyType(value); }
      }
      public Builder SetShopBuyType(int value) {
        PrepareBuilder();
        result.hasShopBuyType = true;
        result.shopBuyType_ = value;
        return this;
      }
      public Builder ClearShopBuyType() {
        PrepareBuilder();
        result.hasShopBuyType = false;
        result.shopBuyType_ = 0;
        return this;
      }
      
      public bool HasShopBuyId {
        get { return result.hasShopBuyId; }
      }
      public int ShopBuyId {
        get { return result.ShopBuyId; }
        set { SetShopBuyId(value); }
      }
      public Builder SetShopBuyId(int value) {
        PrepareBuilder();
        result.hasShopBuyId = true;
        result.shopBuyId_ = value;
        return this;
      }
      public Builder ClearShopBuyId() {
        PrepareBuilder();
        result.hasShopBuyId = false;
        result.shopBuyId_ = 0;
        return this;
      }
      
      public bool HasShopBuyIndex {
        get { return result.hasShopBuyIndex; }
      }
      public int ShopBuyIndex {
        get { return result.ShopBuyIndex; }
        set { SetShopBuyIndex(value); }
      }
      public Builder SetShopBuyIndex(int value) {
        PrepareBuilder();
        result.hasShopBuyIndex = true;
        result.shopBuyIndex_ = value;
        return this;
      }
      public Builder ClearShopBuyIndex() {
        PrepareBuilder();
        result.hasShopBuyIndex = false;
        result.shopBuyIndex_ = 0;
        return this;
      }
      
      public bool HasBillData {
        get { return result.hasBillData; }
      }
      public com.simple.proto.CCBillData BillData {
        get { return result.BillData; }
        set { SetBillData(value); }
      }
      public Builder SetBillData(com.simple.proto.CCBillData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBillData = true;
        result.billData_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at the time of the call.
      /// </summary>
      public Builder SetBillData(com.simple.proto.CCBillData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBillData = true;
        result.billData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When bill data is already set to something other than the default, a new CCBillData is
      /// built from the existing one with value merged over it; otherwise value is stored as given.
      /// In both cases the field becomes present.
      /// </summary>
      public Builder MergeBillData(com.simple.proto.CCBillData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBillData &&
            result.billData_ != global::com.simple.proto.CCBillData.DefaultInstance) {
            result.billData_ = global::com.simple.proto.CCBillData.CreateBuilder(result.billData_).MergeFrom(value).BuildPartial();
        } else {
          result.billData_ = value;
        }
        result.hasBillData = true;
        return this;
      }
      /// <summary>
      /// Stores null rather than the default; the BillData getter substitutes
      /// CCBillData.DefaultInstance when reading.
      /// </summary>
      public Builder ClearBillData() {
        PrepareBuilder();
        result.hasBillData = false;
        result.billData_ = null;
        return this;
      }
      
      public bool HasBuyReason {
        get { return result.hasBuyReason; }
      }
      public int BuyReason {
        get { return result.BuyReason; }
        set { SetBuyReason(value); }
      }
      public Builder SetBuyReason(int value) {
        PrepareBuilder();
        result.hasBuyReason = true;
        result.buyReason_ = value;
        return this;
      }
      public Builder ClearBuyReason() {
        PrepareBuilder();
        result.hasBuyReason = false;
        result.buyReason_ = 0;
        return this;
      }
    }
    static CCBuyShopRequest() {
      // Reading SimpleProto.Descriptor forces SimpleProto's static initialization before this type
      // is used; the comparison result itself is ignored.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
}
