/*
 * Holds an immutable Protocol Buffers response with an int32 cur_segment, a bool is_get_success, a
 * repeated list of CCRankItem messages and an int64 time_left. Each scalar field has a presence
 * flag; the list counts as present when it is non-empty. The nested Builder shares a read-only
 * instance until the first change and then edits a private copy, whose item list is frozen when
 * Build returns it. Parsing, size calculation, equality and hashing all cover the scalars in field
 * order, with the items handled element by element.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCLeagueRankResponse : pb::GeneratedMessageLite<CCLeagueRankResponse, CCLeagueRankResponse.Builder> {
    private CCLeagueRankResponse() { }
    /// <summary>
    /// Empty response that every builder starts from. MakeReadOnly freezes its item list, and
    /// builders replace it before changing anything.
    /// </summary>
    private static readonly CCLeagueRankResponse defaultInstance = new CCLeagueRankResponse().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for BinarySearch. Here that order matches the field numbers, so index i is
    /// field i+1.
    /// </summary>
    private static readonly string[] _cCLeagueRankResponseFieldNames = new string[] { "cur_segment", "is_get_success", "items", "time_left" };
    /// <summary>
    /// Parallel to the names: 1&lt;&lt;3|0 = 8, 2&lt;&lt;3|0 = 16, 3&lt;&lt;3|2 = 26
    /// (length-delimited nested message) and 4&lt;&lt;3|0 = 32.
    /// </summary>
    private static readonly uint[] _cCLeagueRankResponseFieldTags = new uint[] { 8, 16, 26, 32 };
    static CCLeagueRankResponse() {
      // Reading SimpleProto.Descriptor makes that class initialize before this one is used; the
      // result of the comparison is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCLeagueRankResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCLeagueRankResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCLeagueRankResponse ThisMessage {
      get { return this; }
    }
    
    public const int CurSegmentFieldNumber = 1;
    private bool hasCurSegment;
    private int curSegment_;
    public bool HasCurSegment {
      get { return hasCurSegment; }
    }
    public int CurSegment {
      get { return curSegment_; }
    }
    
    public const int IsGetSuccessFieldNumber = 2;
    private bool hasIsGetSuccess;
    private bool isGetSuccess_;
    public bool HasIsGetSuccess {
      get { return hasIsGetSuccess; }
    }
    public bool IsGetSuccess {
      get { return isGetSuccess_; }
    }
    
    public const int ItemsFieldNumber = 3;
    /// <summary>
    /// Item list that stays editable while a builder owns the instance. MakeReadOnly freezes it
    /// once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCRankItem> items_ = new pbc::PopsicleList<global::com.simple.proto.CCRankItem>();
    /// <summary>
    /// Exposes the list itself rather than a copy. After the message is built, the list is frozen.
    /// </summary>
    public scg::IList<global::com.simple.proto.CCRankItem> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so index must be between 0 and ItemsCount - 1.
    /// </summary>
    public global::com.simple.proto.CCRankItem GetItems(int index) {
      return items_[index];
    }
    
    public const int TimeLeftFieldNumber = 4;
    private bool hasTimeLeft;
    private long timeLeft_;
    public bool HasTimeLeft {
      get { return hasTimeLeft; }
    }
    public long TimeLeft {
      get { return timeLeft_; }
    }
    
    /// <summary>
    /// Neither scalar is required, so validity depends only on the items. One uninitialized item
    /// makes the whole response uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.simple.proto.CCRankItem element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in number order. The items go out only when the list is non-empty, each as its
    /// own tag-3 length-delimited record.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computing the size first also fills each item's size. Each item is written with a length
      // prefix, and the prefix needs that size.
      CalcSerializedSize();
      string[] field_names = _cCLeagueRankResponseFieldNames;
      if (hasCurSegment) {
        output.WriteInt32(1, field_names[0], CurSegment);
      }
      if (hasIsGetSuccess) {
        output.WriteBool(2, field_names[1], IsGetSuccess);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(3, field_names[2], items_);
      }
      if (hasTimeLeft) {
        output.WriteInt64(4, field_names[3], TimeLeft);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. After that, the cached size is returned unchanged, so the message
    /// must not change afterwards.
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
    /// Adds tag plus payload for each present field. cur_segment 3 is 2 bytes and is_get_success is
    /// 2 bytes. time_left 300 is 1+2 = 3 bytes, since 300 needs two varint bytes. Each item adds 1
    /// tag byte, its length varint and its own size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasCurSegment) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, CurSegment);
      }
      if (hasIsGetSuccess) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, IsGetSuccess);
      }
      foreach (global::com.simple.proto.CCRankItem element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      if (hasTimeLeft) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, TimeLeft);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type hash and XORs in each set scalar and every item. Because XOR ignores
    /// order, two lists holding the same items in a different order hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasCurSegment) hash ^= curSegment_.GetHashCode();
      if (hasIsGetSuccess) hash ^= isGetSuccess_.GetHashCode();
      foreach (global::com.simple.proto.CCRankItem i in items_)
        hash ^= i.GetHashCode();
      if (hasTimeLeft) hash ^= timeLeft_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Scalars must match in presence and value. The items must have the same count and be equal
    /// position by position, so order matters here even though it does not matter for the hash.
    /// </summary>
    public override bool Equals(object obj) {
      CCLeagueRankResponse other = obj as CCLeagueRankResponse;
      if (other == null) return false;
      if (hasCurSegment != other.hasCurSegment || (hasCurSegment && !curSegment_.Equals(other.curSegment_))) return false;
      if (hasIsGetSuccess != other.hasIsGetSuccess || (hasIsGetSuccess && !isGetSuccess_.Equals(other.isGetSuccess_))) return false;
      if (items_.Count != other.items_.Count) return false;
      for (int ix = 0; ix < items_.Count; ix++)
        if (!items_[ix].Equals(other.items_[ix])) return false;
      if (hasTimeLeft != other.hasTimeLeft || (hasTimeLeft && !timeLeft_.Equals(other.timeLeft_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("cur_segment", hasCurSegment, curSegment_, writer);
      PrintField("is_get_success", hasIsGetSuccess, isGetSuccess_, writer);
      PrintField("items", items_, writer);
      PrintField("time_left", hasTimeLeft, timeLeft_, writer);
    }
    
    /// <summary>
    /// Each overload merges the input into a new builder and ends with BuildParsed. Registry
    /// versions pass it on to the item reads and unknown-field handling.
    /// </summary>
    public static CCLeagueRankResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLeagueRankResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLeagueRankResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLeagueRankResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLeagueRankResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLeagueRankResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed response, so several can follow each other in a stream.
    /// </summary>
    public static CCLeagueRankResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCLeagueRankResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLeagueRankResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLeagueRankResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the item list so the built message cannot gain or lose items; the scalars are plain
    /// values.
    /// </summary>
    private CCLeagueRankResponse MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCLeagueRankResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCLeagueRankResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCLeagueRankResponse result;
      
      /// <summary>
      /// Shares the default response until the first change forces a copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Wraps an existing response without copying it; the read-only flag makes the first edit
      /// copy it.
      /// </summary>
      internal Builder(CCLeagueRankResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change, swaps a shared result for a fresh instance with its own empty list
      /// and merges the old contents in, items included. The flag is cleared before MergeFrom so
      /// its nested PrepareBuilder call does not recurse.
      /// </summary>
      private CCLeagueRankResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLeagueRankResponse original = result;
          result = new CCLeagueRankResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCLeagueRankResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without touching the list of the instance being dropped.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared as is. A mutable one is merged into a new builder, so the
      /// clone gets its own item list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCLeagueRankResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCLeagueRankResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current instance. Further edits on this builder copy it, so the
      /// returned response keeps its items and values.
      /// </summary>
      public override CCLeagueRankResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCLeagueRankResponse) {
          return MergeFrom((CCLeagueRankResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalars in other overwrite this builder's values, while items are appended. A builder
      /// holding 2 items that merges a response with 3 ends up with 5.
      /// </summary>
      public override Builder MergeFrom(CCLeagueRankResponse other) {
        if (other == global::com.simple.proto.CCLeagueRankResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCurSegment) {
          CurSegment = other.CurSegment;
        }
        if (other.HasIsGetSuccess) {
          IsGetSuccess = other.IsGetSuccess;
        }
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.HasTimeLeft) {
          TimeLeft = other.TimeLeft;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Processes tags until the input ends or an end-group tag closes an enclosing group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name is resolved through the sorted arrays, for example "items" to
          // index 2 to tag 26. An unknown name is passed to unknown-field handling.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCLeagueRankResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLeagueRankResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is invalid and stops the parse with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasCurSegment = input.ReadInt32(ref result.curSegment_);
              break;
            }
            case 16: {
              result.hasIsGetSuccess = input.ReadBool(ref result.isGetSuccess_);
              break;
            }
            case 26: {
              // Reads into the existing list, using CCRankItem.DefaultInstance as the prototype
              // for each element. Every tag-26 record appends, so items spread across the input
              // are all kept.
              input.ReadMessageArray(tag, field_name, result.items_, global::com.simple.proto.CCRankItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 32: {
              // Decodes the varint into timeLeft_ by reference and records whether a value was
              // read.
              result.hasTimeLeft = input.ReadInt64(ref result.timeLeft_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasCurSegment {
        get { return result.hasCurSegment; }
      }
      public int CurSegment {
        get { return result.CurSegment; }
        set { SetCurSegment(value); }
      }
      public Builder SetCurSegment(int value) {
        PrepareBuilder();
        result.hasCurSegment = true;
        result.curSegment_ = value;
        return this;
      }
      public Builder ClearCurSegment() {
        PrepareBuilder();
        result.hasCurSegment = false;
        result.curSegment_ = 0;
        return this;
      }
      
      public bool HasIsGetSuccess {
        get { return result.hasIsGetSuccess; }
      }
      public bool IsGetSuccess {
        get { return result.IsGetSuccess; }
        set { SetIsGetSuccess(value); }
      }
      public Builder SetIsGetSuccess(bool value) {
        PrepareBuilder();
        result.hasIsGetSuccess = true;
        result.isGetSuccess_ = value;
        return this;
      }
      public Builder ClearIsGetSuccess() {
        PrepareBuilder();
        result.hasIsGetSuccess = false;
        result.isGetSuccess_ = false;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first, so the list returned is this builder's own list and edits to
      /// it go straight into the result.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCRankItem> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::com.simple.proto.CCRankItem GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Replaces an existing item. A null value is rejected before the copy, and index must point
      /// at an item already in the list.
      /// </summary>
      public Builder SetItems(int index, global::com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue builds at the moment of the call.
      /// </summary>
      public Builder SetItems(int index, global::com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the message from builderForValue, then appends it to the end of the list.
      /// </summary>
      public Builder AddItems(global::com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the given items in enumeration order after any existing ones.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::com.simple.proto.CCRankItem> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties this builder's own copy, so a shared or previously built response keeps its items.
      /// </summary>
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
      
      public bool HasTimeLeft {
        get { return result.hasTimeLeft; }
      }
      public long TimeLeft {
        get { return result.TimeLeft; }
        set { SetTimeLeft(value); }
      }
      /// <summary>
      /// Any value, including 0, marks time_left as present so that it is written.
      /// </summary>
      public Builder SetTimeLeft(long value) {
        PrepareBuilder();
        result.hasTimeLeft = true;
        result.timeLeft_ = value;
        return this;
      }
      /// <summary>
      /// Unsets time_left and zeroes it, so nothing is written for field 4.
      /// </summary>
      public Builder ClearTimeLeft() {
        PrepareBuilder();
        result.hasTimeLeft = false;
        result.timeLeft_ = 0L;
        return this;
      }
      
    }
  }
  
}
