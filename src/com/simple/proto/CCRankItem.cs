/*
 * Stores one ranking entry (uid, name, FacebookId, a hide-photo flag and a gold amount) as a
 * protocol buffers lite message that exposes getters only, with a nested copy-on-write Builder for
 * creating and parsing it. The Builder's setters and MergeFrom methods write into a private
 * CCRankItem it owns; before that, it points at a shared read-only instance such as the default or
 * a prototype. BuildPartial hands the instance out and flips the builder back to read-only, so the
 * next edit copies first. Each field has a has-flag that WriteTo, CalcSerializedSize, Equals,
 * GetHashCode and PrintTo check, so an unset field is skipped rather than treated as its default
 * value.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRankItem : pb::GeneratedMessageLite<CCRankItem, CCRankItem.Builder> {
    private CCRankItem() { }
    /// <summary>
    /// Shared empty message: every has-flag is false, strings are "", HideFacebookPhoto is false
    /// and Gold is 0; new builders start from it, and MergeFrom treats it as a source with nothing
    /// to copy.
    /// </summary>
    private static readonly CCRankItem defaultInstance = new CCRankItem().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because the stream MergeFrom looks them up with
    /// Array.BinarySearch. _cCRankItemFieldTags is parallel to this array, so reordering one
    /// without the other maps names to the wrong tags. WriteTo also picks names by position, for
    /// example uid at index 4.
    /// </summary>
    private static readonly string[] _cCRankItemFieldNames = new string[] { "facebook_id", "gold", "hide_facebook_photo", "name", "uid" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits plus the wire type: 10 =
    /// 1&lt;&lt;3|2 (length-delimited string), while 32 = 4&lt;&lt;3|0 and 40 = 5&lt;&lt;3|0 are
    /// varints; these values must match the case labels in Builder.MergeFrom.
    /// </summary>
    private static readonly uint[] _cCRankItemFieldTags = new uint[] { 26, 40, 32, 18, 10 };
    /// <summary>
    /// Reading SimpleProto.Descriptor runs that class's static initialization before any CCRankItem
    /// is used; the comparison result itself is discarded.
    /// </summary>
    static CCRankItem() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCRankItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCRankItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCRankItem ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int NameFieldNumber = 2;
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public const int FacebookIdFieldNumber = 3;
    private bool hasFacebookId;
    private string facebookId_ = "";
    public bool HasFacebookId {
      get { return hasFacebookId; }
    }
    public string FacebookId {
      get { return facebookId_; }
    }
    
    public const int HideFacebookPhotoFieldNumber = 4;
    private bool hasHideFacebookPhoto;
    private bool hideFacebookPhoto_;
    public bool HasHideFacebookPhoto {
      get { return hasHideFacebookPhoto; }
    }
    public bool HideFacebookPhoto {
      get { return hideFacebookPhoto_; }
    }
    
    public const int GoldFieldNumber = 5;
    private bool hasGold;
    private long gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public long Gold {
      get { return gold_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized, including the empty default.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Calls CalcSerializedSize first so the size is cached before any output is written. It then
    /// writes only the fields whose has-flag is set, in field-number order 1 to 5.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCRankItemFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[4], Uid);
      }
      if (hasName) {
        output.WriteString(2, field_names[3], Name);
      }
      if (hasFacebookId) {
        output.WriteString(3, field_names[0], FacebookId);
      }
      if (hasHideFacebookPhoto) {
        output.WriteBool(4, field_names[2], HideFacebookPhoto);
      }
      if (hasGold) {
        output.WriteInt64(5, field_names[1], Gold);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; once set, nothing in this class resets it.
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
    /// Adds up the encoded size of each set field: tag bytes, plus a length prefix and the UTF-8
    /// bytes for strings. For example, Uid "abc" costs 1 + 1 + 3 = 5 bytes, and a negative Gold
    /// takes a 10-byte varint plus its tag byte. The total is stored in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (hasFacebookId) {
        size += pb::CodedOutputStream.ComputeStringSize(3, FacebookId);
      }
      if (hasHideFacebookPhoto) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, HideFacebookPhoto);
      }
      if (hasGold) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, Gold);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each set field, so messages that Equals
    /// treats as equal always get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasFacebookId) hash ^= facebookId_.GetHashCode();
      if (hasHideFacebookPhoto) hash ^= hideFacebookPhoto_.GetHashCode();
      if (hasGold) hash ^= gold_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns true only for another CCRankItem with the same has-flags and equal values in the set
    /// fields; values behind unset flags are ignored. Null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      CCRankItem other = obj as CCRankItem;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasFacebookId != other.hasFacebookId || (hasFacebookId && !facebookId_.Equals(other.facebookId_))) return false;
      if (hasHideFacebookPhoto != other.hasHideFacebookPhoto || (hasHideFacebookPhoto && !hideFacebookPhoto_.Equals(other.hideFacebookPhoto_))) return false;
      if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's has-flag to PrintField along with its wire name and value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("facebook_id", hasFacebookId, facebookId_, writer);
      PrintField("hide_facebook_photo", hasHideFacebookPhoto, hideFacebookPhoto_, writer);
      PrintField("gold", hasGold, gold_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload starts a fresh builder from the default instance, merges the whole
    /// input into it and returns what BuildParsed gives. A malformed input surfaces as the
    /// exception thrown during the merge, such as InvalidTag for a zero tag.
    /// </summary>
    public static CCRankItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRankItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRankItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRankItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRankItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRankItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a varint length prefix and parse only that many bytes,
    /// which lets several messages sit back to back in one stream.
    /// </summary>
    public static CCRankItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCRankItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCRankItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRankItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; whether a message may still be written is tracked only
    /// by the builder's resultIsReadOnly flag.
    /// </summary>
    private CCRankItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this instance until its first edit, when PrepareBuilder copies
    /// it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRankItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRankItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCRankItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCRankItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// If result is shared, this swaps in a new empty instance and copies the old one's set
      /// fields into it. resultIsReadOnly must be cleared before MergeFrom, because MergeFrom and
      /// the setters it uses each call PrepareBuilder again; with the flag still true they would
      /// start another copy and recurse without end.
      /// </summary>
      private CCRankItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRankItem original = result;
          result = new CCRankItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCRankItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Discards edits by pointing back at the shared default; the previous private instance is
      /// left as it was.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, but a private one is copied through
      /// MergeFrom so the two builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCRankItem DefaultInstanceForType {
        get { return global::com.simple.proto.CCRankItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so a later setter on this builder copies it
      /// instead of changing the returned message. Calling this twice with no edits in between
      /// returns the same instance.
      /// </summary>
      public override CCRankItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRankItem) {
          return MergeFrom((CCRankItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that are set in other, overwriting those and keeping the rest. For
      /// example, merging {Gold=5} into {Name="a", Gold=1} gives {Name="a", Gold=5}. Merging the
      /// default instance returns at once without forcing a copy.
      /// </summary>
      public override Builder MergeFrom(CCRankItem other) {
        if (other == global::com.simple.proto.CCRankItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasFacebookId) {
          FacebookId = other.FacebookId;
        }
        if (other.HasHideFacebookPhoto) {
          HideFacebookPhoto = other.HideFacebookPhoto;
        }
        if (other.HasGold) {
          Gold = other.Gold;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input, storing each known field straight into
      /// result with its Read call setting the has-flag. A field number that appears twice just
      /// overwrites the earlier value. PrepareBuilder runs first so these writes never reach a
      /// shared instance.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the input identified the field by name. The
          // name is mapped to its tag through the sorted tables: "gold", for example, is found at
          // index 1 and becomes tag 40. Names not found go to ParseUnknownField and are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRankItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRankItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero numeric tag is never valid and aborts the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group, and returning
              // leaves the rest of the stream to the enclosing reader; any other unmatched tag is
              // handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 18: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 26: {
              result.hasFacebookId = input.ReadString(ref result.facebookId_);
              break;
            }
            case 32: {
              result.hasHideFacebookPhoto = input.ReadBool(ref result.hideFacebookPhoto_);
              break;
            }
            case 40: {
              result.hasGold = input.ReadInt64(ref result.gold_);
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
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder exactly
      /// as it was.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the stored value, so a cleared field is not written and not
      /// compared.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasFacebookId {
        get { return result.hasFacebookId; }
      }
      public string FacebookId {
        get { return result.FacebookId; }
        set { SetFacebookId(value); }
      }
      public Builder SetFacebookId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookId = true;
        result.facebookId_ = value;
        return this;
      }
      public Builder ClearFacebookId() {
        PrepareBuilder();
        result.hasFacebookId = false;
        result.facebookId_ = "";
        return this;
      }
      
      public bool HasHideFacebookPhoto {
        get { return result.hasHideFacebookPhoto; }
      }
      public bool HideFacebookPhoto {
        get { return result.HideFacebookPhoto; }
        set { SetHideFacebookPhoto(value); }
      }
      /// <summary>
      /// Setting false still marks the field as present, so it is written to the wire, unlike a
      /// cleared field.
      /// </summary>
      public Builder SetHideFacebookPhoto(bool value) {
        PrepareBuilder();
        result.hasHideFacebookPhoto = true;
        result.hideFacebookPhoto_ = value;
        return this;
      }
      public Builder ClearHideFacebookPhoto() {
        PrepareBuilder();
        result.hasHideFacebookPhoto = false;
        result.hideFacebookPhoto_ = false;
        return this;
      }
      
      public bool HasGold {
        get { return result.hasGold; }
      }
      public long Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      public Builder SetGold(long value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      public Builder ClearGold() {
        PrepareBuilder();
        result.hasGold = false;
        result.gold_ = 0L;
        return this;
      }
      
    }
  }
  
}
