/*
 * Carries a SimpleProto request with a string field and a nested CCThirdAccountItem field and
 * reads and writes it in protobuf binary form. Both fields are length-delimited on the wire. The
 * nested item's size and its IsInitialized result feed into this message's. The nested Builder
 * copies the shared message on its first change. It fills fields from setters, from another
 * message or from a stream, and hands the result out through BuildPartial. The Item getter never
 * returns null: it substitutes the item type's default instance.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRestoreAccountRequest : pb::GeneratedMessageLite<CCRestoreAccountRequest, CCRestoreAccountRequest.Builder> {
    private CCRestoreAccountRequest() { }
    /// <summary>
    /// Empty shared instance. New builders start from it, and MergeFrom skips it by reference.
    /// </summary>
    private static readonly CCRestoreAccountRequest defaultInstance = new CCRestoreAccountRequest().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for Array.BinarySearch: "id" sorts before "item" because 'd' &lt; 't'.
    /// The tag array must follow the same order.
    /// </summary>
    private static readonly string[] _cCRestoreAccountRequestFieldNames = new string[] { "id", "item" };
    /// <summary>
    /// Wire type 2 (length-delimited) is used for both strings and messages: field 1 gives
    /// 1&lt;&lt;3|2 = 10 and field 2 gives 2&lt;&lt;3|2 = 18.
    /// </summary>
    private static readonly uint[] _cCRestoreAccountRequestFieldTags = new uint[] { 10, 18 };
    static CCRestoreAccountRequest() {
      // Reading SimpleProto.Descriptor runs that class's static initialization first; the
      // comparison result is unused.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCRestoreAccountRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCRestoreAccountRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCRestoreAccountRequest ThisMessage {
      get { return this; }
    }
    
    public const int IdFieldNumber = 1;
    private bool hasId;
    /// <summary>
    /// Starts as an empty string, so Id is not null before it is set; hasId still records whether
    /// it was set.
    /// </summary>
    private string id_ = "";
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    public const int ItemFieldNumber = 2;
    private bool hasItem;
    /// <summary>
    /// Stays null until an item is set, merged or parsed; the getter covers the null case.
    /// </summary>
    private global::com.simple.proto.CCThirdAccountItem item_;
    public bool HasItem {
      get { return hasItem; }
    }
    public global::com.simple.proto.CCThirdAccountItem Item {
      // Falls back to the item type's default instance, so callers can read nested fields without
      // a null check.
      get { return item_ ?? global::com.simple.proto.CCThirdAccountItem.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // Only a present item is checked. With no item this returns true, because this message
        // itself has no required fields.
        if (HasItem) {
          if (!Item.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the size before writing. The string is written and then the item, each only if
      // present.
      CalcSerializedSize();
      string[] field_names = _cCRestoreAccountRequestFieldNames;
      if (hasId) {
        output.WriteString(1, field_names[0], Id);
      }
      if (hasItem) {
        output.WriteMessage(2, field_names[1], Item);
      }
    }
    
    /// <summary>
    /// -1 marks an uncomputed size; real sizes are never negative.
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
    /// Id "abc" costs 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5. The item costs 1 tag byte, a
    /// varint of its own size and then that size, so its SerializedSize is computed too. The total
    /// is cached.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Id);
      }
      if (hasItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Item);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Only present fields mix into the type hash. The item contributes through its own
      // GetHashCode.
      if (hasId) hash ^= id_.GetHashCode();
      if (hasItem) hash ^= item_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCRestoreAccountRequest other = obj as CCRestoreAccountRequest;
      if (other == null) return false;
      // The flags must match and, when a field is present, its value must match too. The items are
      // compared with their own Equals.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasItem != other.hasItem || (hasItem && !item_.Equals(other.item_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("item", hasItem, item_, writer);
    }
    
    public static CCRestoreAccountRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRestoreAccountRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRestoreAccountRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRestoreAccountRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRestoreAccountRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRestoreAccountRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCRestoreAccountRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCRestoreAccountRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCRestoreAccountRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRestoreAccountRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCRestoreAccountRequest MakeReadOnly() {
      // Returns the instance itself; the builder's resultIsReadOnly flag is what keeps built
      // messages from changing.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRestoreAccountRequest prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// result is either shared and read-only or a private copy this builder mutates.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRestoreAccountRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCRestoreAccountRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCRestoreAccountRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies a shared result into a new instance before the first change. The flag is cleared
      /// before MergeFrom, because MergeFrom calls PrepareBuilder again and would loop. A shared
      /// DefaultInstance is skipped by MergeFrom, leaving the copy empty.
      /// </summary>
      private CCRestoreAccountRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRestoreAccountRequest original = result;
          result = new CCRestoreAccountRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCRestoreAccountRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without allocating anything.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared by both builders; a private result is merged into a fresh
      /// builder so they stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCRestoreAccountRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCRestoreAccountRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared and returns it. A later change on this builder copies first, so the
      /// returned message keeps its values.
      /// </summary>
      public override CCRestoreAccountRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRestoreAccountRequest) {
          return MergeFrom((CCRestoreAccountRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCRestoreAccountRequest other) {
        // Id from other replaces this builder's Id. Item goes through MergeItem, so the two items
        // combine field by field instead of one replacing the other.
        if (other == global::com.simple.proto.CCRestoreAccountRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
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
      /// Reads tags until input ends or an end-group tag hands control back to an enclosing reader.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input that names fields gives tag 0 with a name. A known name is turned into its tag,
          // and an unknown one goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRestoreAccountRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRestoreAccountRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it was nested as a group. Other unknown
              // tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The string lands in the private copy, and the read result becomes hasId. A
              // repeated tag 10 overwrites the earlier Id.
              result.hasId = input.ReadString(ref result.id_);
              break;
            }
            case 18: {
              // If field 2 appears twice, the second occurrence is merged on top of the first
              // instead of replacing it. A subBuilder seeded with the current item reads the
              // bytes, and the merged item is stored back through SetItem, which also sets
              // hasItem.
              global::com.simple.proto.CCThirdAccountItem.Builder subBuilder = global::com.simple.proto.CCThirdAccountItem.CreateBuilder();
              if (result.hasItem) {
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
      
      public bool HasId {
        get { return result.hasId; }
      }
      public string Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// The argument check runs before PrepareBuilder, so a rejected value does not cause a copy.
      /// </summary>
      public Builder SetId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty-string default along with the cleared flag.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = "";
        return this;
      }
      
      public bool HasItem {
        get { return result.hasItem; }
      }
      public global::com.simple.proto.CCThirdAccountItem Item {
        get { return result.Item; }
        set { SetItem(value); }
      }
      /// <summary>
      /// Stores the given item as it is, replacing any earlier item without merging.
      /// </summary>
      public Builder SetItem(global::com.simple.proto.CCThirdAccountItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = value;
        return this;
      }
      /// <summary>
      /// Stores builderForValue.Build() as it stands at the moment of the call.
      /// </summary>
      public Builder SetItem(global::com.simple.proto.CCThirdAccountItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItem = true;
        result.item_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default item is already present, a builder seeded from it merges value in and a
      /// new item is stored. Otherwise value is stored directly. Either way hasItem ends up true.
      /// For example, with no item yet, MergeItem(x) leaves Item equal to x.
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
      /// <summary>
      /// Drops the reference; the Item getter then falls back to the default instance.
      /// </summary>
      public Builder ClearItem() {
        PrepareBuilder();
        result.hasItem = false;
        result.item_ = null;
        return this;
      }
      
    }
  }
  
}
