/*
 * Defines an immutable response that carries an optional success flag and a repeated list of
 * CCTradeTable messages, plus the Builder that assembles it with the protocol buffers lite
 * runtime. The list is a PopsicleList that MakeReadOnly freezes, so a built response cannot be
 * changed through it. The Builder shares a read-only instance until its first change, then copies
 * it, and BuildPartial freezes the copy again. Merging overwrites the flag when the source has one
 * and appends the source's items, so merging the same source twice doubles the list. Parsing
 * matches fields by wire tag, or by name when the input supplies names.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCTradeReponse : pb::GeneratedMessageLite<CCTradeReponse, CCTradeReponse.Builder> {
    private CCTradeReponse() { }
    /// <summary>
    /// Shared empty response whose item list is already frozen. Builders start from it, and
    /// MergeFrom returns at once when given it.
    /// </summary>
    private static readonly CCTradeReponse defaultInstance = new CCTradeReponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for the BinarySearch in MergeFrom. Index i pairs with index i of the
    /// tag array.
    /// </summary>
    private static readonly string[] _cCTradeReponseFieldNames = new string[] { "is_success", "items" };
    /// <summary>
    /// is_success is field 1 as a varint (1&lt;&lt;3|0 = 8). items is field 2 as a length-delimited
    /// message (2&lt;&lt;3|2 = 18).
    /// </summary>
    private static readonly uint[] _cCTradeReponseFieldTags = new uint[] { 8, 18 };
    /// <summary>
    /// Reading SimpleProto.Descriptor makes that type's static initialization run first; the result
    /// is discarded.
    /// </summary>
    static CCTradeReponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCTradeReponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCTradeReponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCTradeReponse ThisMessage {
      get { return this; }
    }
    
    public const int IsSuccessFieldNumber = 1;
    private bool hasIsSuccess;
    private bool isSuccess_;
    public bool HasIsSuccess {
      get { return hasIsSuccess; }
    }
    public bool IsSuccess {
      get { return isSuccess_; }
    }
    
    public const int ItemsFieldNumber = 2;
    /// <summary>
    /// A repeated field has no presence flag: an empty list means absent. The Builder adds to this
    /// list until MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCTradeTable> items_ = new pbc::PopsicleList<global::com.simple.proto.CCTradeTable>();
    public scg::IList<global::com.simple.proto.CCTradeTable> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::com.simple.proto.CCTradeTable GetItems(int index) {
      return items_[index];
    }
    
    /// <summary>
    /// There are no required fields of its own, but the response is initialized only when every
    /// item is. An empty list counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.simple.proto.CCTradeTable element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the flag only when present and the items only when the list is non-empty.
    /// CalcSerializedSize runs first so the size is memoized before writing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCTradeReponseFieldNames;
      if (hasIsSuccess) {
        output.WriteBool(1, field_names[0], IsSuccess);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], items_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the flag (a 1-byte tag and a 1-byte value) when present, and for each item its tag,
    /// length prefix and body. Example: IsSuccess set plus two 3-byte items gives 2 + 2 × (1 + 1 +
    /// 3) = 12.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasIsSuccess) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, IsSuccess);
      }
      foreach (global::com.simple.proto.CCTradeTable element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR of the type hash, the flag and each item's hash. Item order does not change the result,
    /// and two equal items cancel each other. Equals, by contrast, compares items in order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasIsSuccess) hash ^= isSuccess_.GetHashCode();
      foreach (global::com.simple.proto.CCTradeTable i in items_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only with the same flag presence and value, the same item count, and items equal
    /// pairwise in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      CCTradeReponse other = obj as CCTradeReponse;
      if (other == null) return false;
      if (hasIsSuccess != other.hasIsSuccess || (hasIsSuccess && !isSuccess_.Equals(other.isSuccess_))) return false;
      if (items_.Count != other.items_.Count) return false;
      for (int ix = 0; ix < items_.Count; ix++)
        if (!items_[ix].Equals(other.items_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_success", hasIsSuccess, isSuccess_, writer);
      PrintField("items", items_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload creates a fresh Builder, merges the input into it and finishes with
    /// BuildParsed. They differ only in input type and in whether an ExtensionRegistry is passed.
    /// </summary>
    public static CCTradeReponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTradeReponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTradeReponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCTradeReponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCTradeReponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTradeReponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message, so several can be read in turn from the same stream.
    /// </summary>
    public static CCTradeReponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCTradeReponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCTradeReponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCTradeReponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the item list. It runs for the default instance and from BuildPartial; after that
    /// the list cannot be changed through ItemsList.
    /// </summary>
    private CCTradeReponse MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCTradeReponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// result is shared and must not be written while resultIsReadOnly is true. Every mutator
    /// therefore goes through PrepareBuilder first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCTradeReponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCTradeReponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCTradeReponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the shared message into a new one whose item list is fresh and writable. The flag
      /// is cleared before MergeFrom(original), because MergeFrom calls PrepareBuilder itself and
      /// would otherwise recurse. The original's items are appended to the new list.
      /// </summary>
      private CCTradeReponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCTradeReponse original = result;
          result = new CCTradeReponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCTradeReponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without allocating; the next change copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// When result is not read-only, MergeFrom appends result's items into the new builder's own
      /// list. Later adds in either builder then do not show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCTradeReponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCTradeReponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the item list and marks the builder read-only. The returned message cannot change,
      /// and the builder's next change works on a fresh copy.
      /// </summary>
      public override CCTradeReponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCTradeReponse) {
          return MergeFrom((CCTradeReponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// IsSuccess is overwritten only when other has it. Items are appended, never replaced: a
      /// builder holding [a] merged with [b, c] ends with [a, b, c].
      /// </summary>
      public override Builder MergeFrom(CCTradeReponse other) {
        if (other == global::com.simple.proto.CCTradeReponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIsSuccess) {
          IsSuccess = other.IsSuccess;
        }
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Each tag-18 record goes through ReadMessageArray into result.items_, with
      /// CCTradeTable.DefaultInstance as the prototype for each element. Records are appended in
      /// the order they are read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input names its fields. "items" is at index 1 and maps to
          // 18; unknown names are handed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCTradeReponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCTradeReponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name is never valid, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group. Other unknown
              // tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool writes through the ref and returns whether a value was read; that result
              // becomes the presence flag.
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.items_, global::com.simple.proto.CCTradeTable.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasIsSuccess {
        get { return result.hasIsSuccess; }
      }
      public bool IsSuccess {
        get { return result.IsSuccess; }
        set { SetIsSuccess(value); }
      }
      public Builder SetIsSuccess(bool value) {
        PrepareBuilder();
        result.hasIsSuccess = true;
        result.isSuccess_ = value;
        return this;
      }
      /// <summary>
      /// Marks the flag absent and resets it to false.
      /// </summary>
      public Builder ClearIsSuccess() {
        PrepareBuilder();
        result.hasIsSuccess = false;
        result.isSuccess_ = false;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the caller gets this builder's own writable list, not a shared or
      /// built one. Edits made through it change the builder directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCTradeTable> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      /// <summary>
      /// Reading needs no copy, so the count comes straight from result.
      /// </summary>
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.simple.proto.CCTradeTable GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves a shared result untouched.
      /// Otherwise the item at index is replaced.
      /// </summary>
      public Builder SetItems(int index, global::com.simple.proto.CCTradeTable value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores whatever builderForValue.Build() returns at the time of the call.
      /// </summary>
      public Builder SetItems(int index, global::com.simple.proto.CCTradeTable.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.simple.proto.CCTradeTable value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::com.simple.proto.CCTradeTable.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the elements of values in order, after the existing items.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::com.simple.proto.CCTradeTable> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties this builder's own list once PrepareBuilder has made it private. Messages already
      /// built keep their items.
      /// </summary>
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
      
    }
  }
  
}
