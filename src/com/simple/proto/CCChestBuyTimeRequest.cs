/*
 * Defines an immutable Protocol Buffers lite message with one string field and three int32 fields,
 * all optional, plus a mutable Builder that produces it. Instances come only from the Builder.
 * Setters and parsing write into a private result object, and the Builder copies that object first
 * whenever it is shared. BuildPartial hands the object out and marks it shared again.
 * Serialization writes only fields whose has-flag is set, in field-number order, and caches the
 * computed size. Every static ParseFrom overload follows the same path: new Builder, MergeFrom the
 * input, then BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChestBuyTimeRequest : pb::GeneratedMessageLite<CCChestBuyTimeRequest, CCChestBuyTimeRequest.Builder> {
    private CCChestBuyTimeRequest() { }
    /// <summary>
    /// Shared empty instance with every has-flag false. Builders start from it, and MergeFrom
    /// compares against it by reference to detect that there is nothing to merge.
    /// </summary>
    private static readonly CCChestBuyTimeRequest defaultInstance = new CCChestBuyTimeRequest().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom binary-searches this array. The tags array
    /// below is parallel to it, so reordering one without the other maps a name to the wrong field.
    /// </summary>
    private static readonly string[] _cCChestBuyTimeRequestFieldNames = new string[] { "chest_classic_index", "chest_id", "chest_kind", "uid" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: uid is 1&lt;&lt;3|2
    /// = 10 (length-delimited), chest_classic_index is 2&lt;&lt;3 = 16, chest_kind is 3&lt;&lt;3 =
    /// 24 and chest_id is 4&lt;&lt;3 = 32 (all varint).
    /// </summary>
    private static readonly uint[] _cCChestBuyTimeRequestFieldTags = new uint[] { 16, 32, 24, 10 };
    static CCChestBuyTimeRequest() {
      // Reading SimpleProto.Descriptor makes that class's static initialization run before this
      // type is used. The comparison result itself is thrown away.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCChestBuyTimeRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChestBuyTimeRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChestBuyTimeRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    /// <summary>
    /// Starts as the empty string, so Uid never returns null even when unset. Only hasUid says
    /// whether the field is present.
    /// </summary>
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int ChestClassicIndexFieldNumber = 2;
    private bool hasChestClassicIndex;
    private int chestClassicIndex_;
    public bool HasChestClassicIndex {
      get { return hasChestClassicIndex; }
    }
    public int ChestClassicIndex {
      get { return chestClassicIndex_; }
    }
    
    public const int ChestKindFieldNumber = 3;
    private bool hasChestKind;
    private int chestKind_;
    public bool HasChestKind {
      get { return hasChestKind; }
    }
    public int ChestKind {
      get { return chestKind_; }
    }
    
    public const int ChestIdFieldNumber = 4;
    private bool hasChestId;
    private int chestId_;
    public bool HasChestId {
      get { return hasChestId; }
    }
    public int ChestId {
      get { return chestId_; }
    }
    
    /// <summary>
    /// No field is required, so every instance, the empty default included, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing. The field_names indices follow the sorted name array,
      // so uid is index 3, chest_classic_index 0, chest_kind 2 and chest_id 1.
      CalcSerializedSize();
      string[] field_names = _cCChestBuyTimeRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[3], Uid);
      }
      if (hasChestClassicIndex) {
        output.WriteInt32(2, field_names[0], ChestClassicIndex);
      }
      if (hasChestKind) {
        output.WriteInt32(3, field_names[2], ChestKind);
      }
      if (hasChestId) {
        output.WriteInt32(4, field_names[1], ChestId);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. A real size is never negative, and an empty message caches 0.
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
    /// Adds up tag plus value bytes for each present field. For example, uid "ab" alone costs 1 tag
    /// byte, 1 length byte and 2 bytes of text, for 4. Adding chest_id 5 adds 1 + 1, for a total of
    /// 6. A negative int32 takes ten value bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasChestClassicIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ChestClassicIndex);
      }
      if (hasChestKind) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ChestKind);
      }
      if (hasChestId) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ChestId);
      }
      // Once cached, the size is not recomputed, so the fields must not change after the size has
      // been read.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XORs the type hash with the hash of each present field. Unset fields add nothing, so
      // messages that Equals calls equal also hash alike.
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasChestClassicIndex) hash ^= chestClassicIndex_.GetHashCode();
      if (hasChestKind) hash ^= chestKind_.GetHashCode();
      if (hasChestId) hash ^= chestId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      // Equal means every field has the same has-flag and, where set, the same value. A value
      // stored in an unset field is ignored. Null or any other type gives false.
      CCChestBuyTimeRequest other = obj as CCChestBuyTimeRequest;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasChestClassicIndex != other.hasChestClassicIndex || (hasChestClassicIndex && !chestClassicIndex_.Equals(other.chestClassicIndex_))) return false;
      if (hasChestKind != other.hasChestKind || (hasChestKind && !chestKind_.Equals(other.chestKind_))) return false;
      if (hasChestId != other.hasChestId || (hasChestId && !chestId_.Equals(other.chestId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("chest_classic_index", hasChestClassicIndex, chestClassicIndex_, writer);
      PrintField("chest_kind", hasChestKind, chestKind_, writer);
      PrintField("chest_id", hasChestId, chestId_, writer);
    }
    
    public static CCChestBuyTimeRequest ParseFrom(pb::ByteString data) {
      // BuildParsed finishes the Builder that MergeFrom has filled. The overloads that take an
      // extensionRegistry pass it through to the parser.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestBuyTimeRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestBuyTimeRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChestBuyTimeRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChestBuyTimeRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestBuyTimeRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChestBuyTimeRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms read a length prefix first, so several messages can be read one after
      // another from a single stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChestBuyTimeRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChestBuyTimeRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChestBuyTimeRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object and freezes nothing. Immutability comes from the Builder setting
    /// resultIsReadOnly and copying before any later write.
    /// </summary>
    private CCChestBuyTimeRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance. Its first change makes it copy first, so this message
    /// is left as it is.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChestBuyTimeRequest prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result is either shared (resultIsReadOnly true) or owned and
    /// writable, and every mutator calls PrepareBuilder before writing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChestBuyTimeRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may also be referenced elsewhere, such as the default instance, a
      /// prototype or a message already built. In that state result must not be written.
      /// </summary>
      private bool resultIsReadOnly;
      private CCChestBuyTimeRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCChestBuyTimeRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Swaps a shared result for a fresh copy before the first write. resultIsReadOnly is cleared
      /// before MergeFrom(original) runs, because MergeFrom calls PrepareBuilder again and would
      /// otherwise recurse without end. If original is the default instance, MergeFrom returns at
      /// once and the copy stays empty.
      /// </summary>
      private CCChestBuyTimeRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChestBuyTimeRequest original = result;
          result = new CCChestBuyTimeRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class reaches the result through this property, so access from there also
      /// triggers the copy.
      /// </summary>
      protected override CCChestBuyTimeRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Resets every field at once by pointing back at the shared default instead of clearing
        // each field.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared by the clone as well. An owned one is copied into a new
        // Builder, so the two never write to the same object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChestBuyTimeRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCChestBuyTimeRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so a later setter on this Builder copies first and
      /// the returned message stays unchanged. Calling this twice with no change in between returns
      /// the same object.
      /// </summary>
      public override CCChestBuyTimeRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChestBuyTimeRequest) {
          return MergeFrom((CCChestBuyTimeRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCChestBuyTimeRequest other) {
        // Copies only the fields that are set in other, overwriting ours. Fields that are unset in
        // other keep their current values here. The setters used below run the same null check and
        // copy-on-write as direct calls.
        if (other == global::com.simple.proto.CCChestBuyTimeRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasChestClassicIndex) {
          ChestClassicIndex = other.ChestClassicIndex;
        }
        if (other.HasChestKind) {
          ChestKind = other.ChestKind;
        }
        if (other.HasChestId) {
          ChestId = other.ChestId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports no more. A zero tag with a name comes from a
      /// name-keyed reader. The name is binary-searched in the sorted names array and replaced by
      /// its tag; for example "chest_kind" is found at index 2 and becomes 24. An unknown name is
      /// passed to ParseUnknownField and then skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChestBuyTimeRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChestBuyTimeRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group. Any other
              // unrecognized tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The value is read straight into result, and the returned flag becomes the
              // has-flag. If a field appears twice, the last value wins.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasChestClassicIndex = input.ReadInt32(ref result.chestClassicIndex_);
              break;
            }
            case 24: {
              result.hasChestKind = input.ReadInt32(ref result.chestKind_);
              break;
            }
            case 32: {
              result.hasChestId = input.ReadInt32(ref result.chestId_);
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
      public Builder SetUid(string value) {
        // Rejects null so that Uid stays non-null. An empty string is accepted and still marks the
        // field as present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so an unset uid reads back as the empty string.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasChestClassicIndex {
        get { return result.hasChestClassicIndex; }
      }
      public int ChestClassicIndex {
        get { return result.ChestClassicIndex; }
        set { SetChestClassicIndex(value); }
      }
      /// <summary>
      /// Accepts any int32, negatives included. Negatives cost ten bytes on the wire.
      /// </summary>
      public Builder SetChestClassicIndex(int value) {
        PrepareBuilder();
        result.hasChestClassicIndex = true;
        result.chestClassicIndex_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and sets the value back to 0, the same state as a field that was never
      /// set.
      /// </summary>
      public Builder ClearChestClassicIndex() {
        PrepareBuilder();
        result.hasChestClassicIndex = false;
        result.chestClassicIndex_ = 0;
        return this;
      }
      
      public bool HasChestKind {
        get { return result.hasChestKind; }
      }
      public int ChestKind {
        get { return result.ChestKind; }
        set { SetChestKind(value); }
      }
      public Builder SetChestKind(int value) {
        PrepareBuilder();
        result.hasChestKind = true;
        result.chestKind_ = value;
        return this;
      }
      public Builder ClearChestKind() {
        PrepareBuilder();
        result.hasChestKind = false;
        result.chestKind_ = 0;
        return this;
      }
      
      public bool HasChestId {
        get { return result.hasChestId; }
      }
      public int ChestId {
        get { return result.ChestId; }
        set { SetChestId(value); }
      }
      /// <summary>
      /// Same pattern as the other int32 setters: copy if shared, then set the flag and the value.
      /// </summary>
      public Builder SetChestId(int value) {
        PrepareBuilder();
        result.hasChestId = true;
        result.chestId_ = value;
        return this;
      }
      /// <summary>
      /// Returns chest_id to the unset state, with the value at 0.
      /// </summary>
      public Builder ClearChestId() {
        PrepareBuilder();
        result.hasChestId = false;
        result.chestId_ = 0;
        return this;
      }
      
    }
  }
  
}
