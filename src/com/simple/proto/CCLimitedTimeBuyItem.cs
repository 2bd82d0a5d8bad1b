/*
 * Holds one immutable record of eight numeric fields and converts it to and from the protocol
 * buffers binary wire format, with a nested mutable Builder used to construct it. Parsing always
 * runs through the Builder: a ParseFrom overload creates a builder, merges the input into its
 * working copy, and then freezes that copy with BuildParsed. The Builder is copy-on-write, sharing
 * a read-only message until the first change, when PrepareBuilder clones it into a private mutable
 * instance. Each singular field pairs its value with a has flag, so an unset field stays distinct
 * from one set to zero. Only set fields, and the list when it is non-empty, are written, sized,
 * hashed and compared.
 */
namespace com.simple.proto {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCLimitedTimeBuyItem : global::Google.ProtocolBuffers.GeneratedMessageLite<CCLimitedTimeBuyItem, CCLimitedTimeBuyItem.Builder> {
    private CCLimitedTimeBuyItem() { }
    /// <summary>
    /// Shared empty message, frozen at type initialization. Every new Builder starts from it, and
    /// Builder.MergeFrom returns at once when handed it.
    /// </summary>
    private static readonly CCLimitedTimeBuyItem defaultInstance = new CCLimitedTimeBuyItem().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order because the stream MergeFrom looks names up with
    /// Array.BinarySearch. WriteTo indexes into this sorted array, so pack_state is index 2, not 0.
    /// Adding a field means inserting its name in sorted position and shifting every index used in
    /// WriteTo.
    /// </summary>
    private static readonly string[] _cCLimitedTimeBuyItemFieldNames = new string[] { "pack_cooldown_duration_time_mil", "pack_cooldown_start_time_mil", "pack_state", "pack_unloc_has_show", "pack_unloc_ids", "pack_unlock_duration_time_mil", "pack_unlock_start_time_mil", "show_times" };
    /// <summary>
    /// Parallel to the name array: each entry is the varint wire tag for the name at the same
    /// index, computed as field number shifted left three bits with wire type 0. For example,
    /// pack_cooldown_duration_time_mil is field 7, and 7 &lt;&lt; 3 = 56.
    /// </summary>
    private static readonly uint[] _cCLimitedTimeBuyItemFieldTags = new uint[] { 56, 48, 8, 24, 16, 40, 32, 64 };

    public static CCLimitedTimeBuyItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCLimitedTimeBuyItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCLimitedTimeBuyItem ThisMessage {
      get { return this; }
    }
    
    public const int PackStateFieldNumber = 1;
    /// <summary>
    /// Set true only by the Builder's setter or by parsing tag 8. While it is false, PackState
    /// reads 0, and the field is skipped when writing, sizing, hashing and comparing.
    /// </summary>
    private bool hasPackState;
    private int packState_;
    public bool HasPackState {
      get { return hasPackState; }
    }
    public int PackState {
      get { return packState_; }
    }
    
    public const int PackUnlocIdsFieldNumber = 2;
    /// <summary>
    /// Ordered repeated field that keeps duplicates. It has no has flag, so an empty list is
    /// treated as absent. MakeReadOnly freezes it once the message is built, and from then on only
    /// a Builder's private copy is ever changed.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<int> packUnlocIds_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();
    public scg::IList<int> PackUnlocIdsList {
      // Wraps the list as read-only, so callers cannot change a built message through this
      // property.
      get { return pbc::Lists.AsReadOnly(packUnlocIds_); }
    }
    public int PackUnlocIdsCount {
      get { return packUnlocIds_.Count; }
    }
    /// <summary>
    /// An index outside 0 to PackUnlocIdsCount - 1 fails in the list's indexer.
    /// </summary>
    public int GetPackUnlocIds(int index) {
      return packUnlocIds_[index];
    }
    
    public const int PackUnlocHasShowFieldNumber = 3;
    private bool hasPackUnlocHasShow;
    private bool packUnlocHasShow_;
    public bool HasPackUnlocHasShow {
      get { return hasPackUnlocHasShow; }
    }
    public bool PackUnlocHasShow {
      get { return packUnlocHasShow_; }
    }
    
    public const int PackUnlockStartTimeMilFieldNumber = 4;
    private bool hasPackUnlockStartTimeMil;
    private long packUnlockStartTimeMil_;
    public bool HasPackUnlockStartTimeMil {
      get { return hasPackUnlockStartTimeMil; }
    }
    public long PackUnlockStartTimeMil {
      get { return packUnlockStartTimeMil_; }
    }
    
    public const int PackUnlockDurationTimeMilFieldNumber = 5;
    private bool hasPackUnlockDurationTimeMil;
    private long packUnlockDurationTimeMil_;
    public bool HasPackUnlockDurationTimeMil {
      get { return hasPackUnlockDurationTimeMil; }
    }
    public long PackUnlockDurationTimeMil {
      get { return packUnlockDurationTimeMil_; }
    }
    
    public const int PackCooldownStartTimeMilFieldNumber = 6;
    private bool hasPackCooldownStartTimeMil;
    private long packCooldownStartTimeMil_;
    public bool HasPackCooldownStartTimeMil {
      get { return hasPackCooldownStartTimeMil; }
    }
    public long PackCooldownStartTimeMil {
      get { return packCooldownStartTimeMil_; }
    }
    
    public const int PackCooldownDurationTimeMilFieldNumber = 7;
    private bool hasPackCooldownDurationTimeMil;
    private long packCooldownDurationTimeMil_;
    public bool HasPackCooldownDurationTimeMil {
      get { return hasPackCooldownDurationTimeMil; }
    }
    public long PackCooldownDurationTimeMil {
      get { return packCooldownDurationTimeMil_; }
    }
    
    public const int ShowTimesFieldNumber = 8;
    private bool hasShowTimes;
    private int showTimes_;
    public bool HasShowTimes {
      get { return hasShowTimes; }
    }
    public int ShowTimes {
      get { return showTimes_; }
    }
    
    public override bool IsInitialized {
      get {
        // The message has no required fields, so there is nothing to check and any instance counts
        // as initialized.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes the size and stores it in memoizedSerializedSize, so a later SerializedSize call
      // returns the cached value instead of walking the fields again.
      CalcSerializedSize();
      string[] field_names = _cCLimitedTimeBuyItemFieldNames;
      // Fields are written in field-number order, and each is written only when its has flag is
      // set.
      if (hasPackState) {
        output.WriteInt32(1, field_names[2], PackState);
      }
      // An empty list writes nothing, so it round-trips as an empty list.
      if (packUnlocIds_.Count > 0) {
        output.WriteInt32Array(2, field_names[4], packUnlocIds_);
      }
      if (hasPackUnlocHasShow) {
        output.WriteBool(3, field_names[3], PackUnlocHasShow);
      }
      if (hasPackUnlockStartTimeMil) {
        output.WriteInt64(4, field_names[6], PackUnlockStartTimeMil);
      }
      if (hasPackUnlockDurationTimeMil) {
        output.WriteInt64(5, field_names[5], PackUnlockDurationTimeMil);
      }
      if (hasPackCooldownStartTimeMil) {
        output.WriteInt64(6, field_names[1], PackCooldownStartTimeMil);
      }
      if (hasPackCooldownDurationTimeMil) {
        output.WriteInt64(7, field_names[0], PackCooldownDurationTimeMil);
      }
      if (hasShowTimes) {
        output.WriteInt32(8, field_names[7], ShowTimes);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet, since any real size is 0 or more.
    /// Nothing resets this cache, so it is only correct while the instance stays unchanged after
    /// the first size call.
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
    /// Adds the encoded size of each present field, tag included, then caches the total. For
    /// example, a message with only pack_state = 1 set gives 1 tag byte plus 1 varint byte, so 2
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPackState) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, PackState);
      }
      {
        int dataSize = 0;
        // Only the payloads are summed here. Every element adds its own tag byte below, because
        // field 2 fits in a one-byte tag. For example, ids [1, 300] take 1 + 2 data bytes plus 2
        // tag bytes, 5 in all.
        foreach (int element in PackUnlocIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * packUnlocIds_.Count;
      }
      if (hasPackUnlocHasShow) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, PackUnlocHasShow);
      }
      if (hasPackUnlockStartTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, PackUnlockStartTimeMil);
      }
      if (hasPackUnlockDurationTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, PackUnlockDurationTimeMil);
      }
      if (hasPackCooldownStartTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(6, PackCooldownStartTimeMil);
      }
      if (hasPackCooldownDurationTimeMil) {
        size += pb::CodedOutputStream.ComputeInt64Size(7, PackCooldownDurationTimeMil);
      }
      if (hasShowTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, ShowTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present value and every list element. Because
    /// XOR ignores order and cancels pairs, ids [5, 5] hash the same as an empty list, while Equals
    /// still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPackState) hash ^= packState_.GetHashCode();
      foreach(int i in packUnlocIds_)
        hash ^= i.GetHashCode();
      if (hasPackUnlocHasShow) hash ^= packUnlocHasShow_.GetHashCode();
      if (hasPackUnlockStartTimeMil) hash ^= packUnlockStartTimeMil_.GetHashCode();
      if (hasPackUnlockDurationTimeMil) hash ^= packUnlockDurationTimeMil_.GetHashCode();
      if (hasPackCooldownStartTimeMil) hash ^= packCooldownStartTimeMil_.GetHashCode();
      if (hasPackCooldownDurationTimeMil) hash ^= packCooldownDurationTimeMil_.GetHashCode();
      if (hasShowTimes) hash ^= showTimes_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every has flag matches, every present value matches, and
    /// the lists match element by element in the same order. Values of fields whose flag is false
    /// are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      CCLimitedTimeBuyItem other = obj as CCLimitedTimeBuyItem;
      if (other == null) return false;
      if (hasPackState != other.hasPackState || (hasPackState && !packState_.Equals(other.packState_))) return false;
      // Lists of different length differ at once. Lists of the same length must match in order, so
      // [1, 2] does not equal [2, 1].
      if(packUnlocIds_.Count != other.packUnlocIds_.Count) return false;
      for(int ix=0; ix < packUnlocIds_.Count; ix++) {
        if(!packUnlocIds_[ix].Equals(other.packUnlocIds_[ix])) return false;
      }
      if (hasPackUnlocHasShow != other.hasPackUnlocHasShow || (hasPackUnlocHasShow && !packUnlocHasShow_.Equals(other.packUnlocHasShow_))) return false;
      if (hasPackUnlockStartTimeMil != other.hasPackUnlockStartTimeMil || (hasPackUnlockStartTimeMil && !packUnlockStartTimeMil_.Equals(other.packUnlockStartTimeMil_))) return false;
      if (hasPackUnlockDurationTimeMil != other.hasPackUnlockDurationTimeMil || (hasPackUnlockDurationTimeMil && !packUnlockDurationTimeMil_.Equals(other.packUnlockDurationTimeMil_))) return false;
      if (hasPackCooldownStartTimeMil != other.hasPackCooldownStartTimeMil || (hasPackCooldownStartTimeMil && !packCooldownStartTimeMil_.Equals(other.packCooldownStartTimeMil_))) return false;
      if (hasPackCooldownDurationTimeMil != other.hasPackCooldownDurationTimeMil || (hasPackCooldownDurationTimeMil && !packCooldownDurationTimeMil_.Equals(other.packCooldownDurationTimeMil_))) return false;
      if (hasShowTimes != other.hasShowTimes || (hasShowTimes && !showTimes_.Equals(other.showTimes_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the fields in field-number order under their wire names, passing each has flag along
    /// with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("pack_state", hasPackState, packState_, writer);
      PrintField("pack_unloc_ids", packUnlocIds_, writer);
      PrintField("pack_unloc_has_show", hasPackUnlocHasShow, packUnlocHasShow_, writer);
      PrintField("pack_unlock_start_time_mil", hasPackUnlockStartTimeMil, packUnlockStartTimeMil_, writer);
      PrintField("pack_unlock_duration_time_mil", hasPackUnlockDurationTimeMil, packUnlockDurationTimeMil_, writer);
      PrintField("pack_cooldown_start_time_mil", hasPackCooldownStartTimeMil, packCooldownStartTimeMil_, writer);
      PrintField("pack_cooldown_duration_time_mil", hasPackCooldownDurationTimeMil, packCooldownDurationTimeMil_, writer);
      PrintField("show_times", hasShowTimes, showTimes_, writer);
    }
    #region MergeFrom various methods
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh builder merges the input and
    /// BuildParsed returns the frozen result.
    /// </summary>
    public static CCLimitedTimeBuyItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLimitedTimeBuyItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLimitedTimeBuyItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLimitedTimeBuyItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLimitedTimeBuyItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLimitedTimeBuyItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then parses exactly that many bytes as one message,
    /// so several messages can share a stream.
    /// </summary>
    public static CCLimitedTimeBuyItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCLimitedTimeBuyItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLimitedTimeBuyItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLimitedTimeBuyItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Freezes the only mutable member, the list, and returns this so the call can be chained in
    /// the static initializer and in BuildPartial.
    /// </summary>
    private CCLimitedTimeBuyItem MakeReadOnly() {
      packUnlocIds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance read-only and copies it only on its first change, so
    /// this message is never altered.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCLimitedTimeBuyItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<CCLimitedTimeBuyItem, Builder> {
      /// <summary>
      /// True while result is shared with a built message or the default instance and must not be
      /// written. Each mutator checks it through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private CCLimitedTimeBuyItem result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The prototype is shared, not copied, until the first change.
      /// </summary>
      internal Builder(CCLimitedTimeBuyItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step that every mutator runs first. The flag is cleared before
      /// MergeFrom(original) runs, so the PrepareBuilder call inside that merge returns at once
      /// instead of recursing. When original is the default instance, the merge returns early and
      /// leaves an empty fresh instance.
      /// </summary>
      private CCLimitedTimeBuyItem PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLimitedTimeBuyItem original = result;
          result = new CCLimitedTimeBuyItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { 
          return result.IsInitialized;
        }
      }
      
      /// <summary>
      /// The base class reaches the message through this property, so reading it forces a private
      /// writable copy.
      /// </summary>
      protected override CCLimitedTimeBuyItem MessageBeingBuilt {
        get {
          return PrepareBuilder();
        }
      }
      
      /// <summary>
      /// Drops the working copy and goes back to the shared default. No allocation happens until
      /// the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      
      /// <summary>
      /// A read-only result can be shared safely by both builders. A mutable result is copied into
      /// the new builder, so later edits on either builder do not affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCLimitedTimeBuyItem DefaultInstanceForType {
        get { return global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the working copy and marks it shared, so the next setter copies again instead of
      /// changing the message just returned. Calling it twice with no change in between returns the
      /// same instance.
      /// </summary>
      public override CCLimitedTimeBuyItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCLimitedTimeBuyItem) {
          return MergeFrom((CCLimitedTimeBuyItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Singular fields that are set in other overwrite this builder's values, and fields unset in
      /// other are left alone. The list is appended, not replaced: ids [1, 2] merged with [3] give
      /// [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(CCLimitedTimeBuyItem other) {
        // The default instance has nothing set, so the merge is skipped without forcing a copy.
        if (other == global::com.simple.proto.CCLimitedTimeBuyItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPackState) {
          PackState = other.PackState;
        }
        if (other.packUnlocIds_.Count != 0) {
          result.packUnlocIds_.Add(other.packUnlocIds_);
        }
        if (other.HasPackUnlocHasShow) {
          PackUnlocHasShow = other.PackUnlocHasShow;
        }
        if (other.HasPackUnlockStartTimeMil) {
          PackUnlockStartTimeMil = other.PackUnlockStartTimeMil;
        }
        if (other.HasPackUnlockDurationTimeMil) {
          PackUnlockDurationTimeMil = other.PackUnlockDurationTimeMil;
        }
        if (other.HasPackCooldownStartTimeMil) {
          PackCooldownStartTimeMil = other.PackCooldownStartTimeMil;
        }
        if (other.HasPackCooldownDurationTimeMil) {
          PackCooldownDurationTimeMil = other.PackCooldownDurationTimeMil;
        }
        if (other.HasShowTimes) {
          ShowTimes = other.ShowTimes;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends and stores each known field straight into the working
      /// copy. A repeated singular tag overwrites the value, while list elements are appended.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that arrives with a field name comes from a reader that identifies fields
          // by name. The name is mapped back to its numeric tag through the sorted name array and
          // the parallel tag array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCLimitedTimeBuyItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLimitedTimeBuyItemFieldTags[field_ordinal];
            else {
              // An unrecognized name is passed to ParseUnknownField and parsing continues with the
              // next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is not a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message. Any other unrecognized tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read stores the value through the ref argument, and its return value becomes
              // the has flag.
              result.hasPackState = input.ReadInt32(ref result.packState_);
              break;
            }
            // Tag 16 is one unpacked element and tag 18 is the packed, length-delimited form of
            // field 2. Both encodings are accepted, and their elements are appended to the list.
            case 16:
            case 18: {
              input.ReadInt32Array(tag, field_name, result.packUnlocIds_);
              break;
            }
            case 24: {
              result.hasPackUnlocHasShow = input.ReadBool(ref result.packUnlocHasShow_);
              break;
            }
            case 32: {
              result.hasPackUnlockStartTimeMil = input.ReadInt64(ref result.packUnlockStartTimeMil_);
              break;
            }
            case 40: {
              result.hasPackUnlockDurationTimeMil = input.ReadInt64(ref result.packUnlockDurationTimeMil_);
              break;
            }
            case 48: {
              result.hasPackCooldownStartTimeMil = input.ReadInt64(ref result.packCooldownStartTimeMil_);
              break;
            }
            case 56: {
              result.hasPackCooldownDurationTimeMil = input.ReadInt64(ref result.packCooldownDurationTimeMil_);
              break;
            }
            case 64: {
              result.hasShowTimes = input.ReadInt32(ref result.showTimes_);
              break;
            }
          }
        }

        // Reached when ReadTag returns false at the end of the input.
        return this;
      }
      
      
      /// <summary>
      /// The Builder's getters read result directly without calling PrepareBuilder, so reading
      /// never triggers a copy.
      /// </summary>
      public bool HasPackState {
        get { return result.hasPackState; }
      }
      public int PackState {
        get { return result.PackState; }
        set { SetPackState(value); }
      }
      /// <summary>
      /// Setting any value, including 0, marks the field present, so it will be written.
      /// </summary>
      public Builder SetPackState(int value) {
        PrepareBuilder();
        result.hasPackState = true;
        result.packState_ = value;
        return this;
      }
      /// <summary>
      /// Marks the field absent and resets its value to 0, so the builder matches a builder whose
      /// field was never set.
      /// </summary>
      public Builder ClearPackState() {
        PrepareBuilder();
        result.hasPackState = false;
        result.packState_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<int> PackUnlocIdsList {
        // Returns the builder's own live list after forcing a private copy. Edits made through it
        // go straight into the message being built.
        get { return PrepareBuilder().packUnlocIds_; }
      }
      public int PackUnlocIdsCount {
        get { return result.PackUnlocIdsCount; }
      }
      public int GetPackUnlocIds(int index) {
        return result.GetPackUnlocIds(index);
      }
      /// <summary>
      /// The index must already exist in the list, since this replaces an element and does not grow
      /// the list.
      /// </summary>
      public Builder SetPackUnlocIds(int index, int value) {
        PrepareBuilder();
        result.packUnlocIds_[index] = value;
        return this;
      }
      public Builder AddPackUnlocIds(int value) {
        PrepareBuilder();
        result.packUnlocIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after any existing ids.
      /// </summary>
      public Builder AddRangePackUnlocIds(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.packUnlocIds_.Add(values);
        return this;
      }
      public Builder ClearPackUnlocIds() {
        PrepareBuilder();
        result.packUnlocIds_.Clear();
        return this;
      }
      
      public bool HasPackUnlocHasShow {
        get { return result.hasPackUnlocHasShow; }
      }
      public bool PackUnlocHasShow {
        get { return result.PackUnlocHasShow; }
        set { SetPackUnlocHasShow(value); }
      }
      public Builder SetPackUnlocHasShow(bool value) {
        PrepareBuilder();
        result.hasPackUnlocHasShow = true;
        result.packUnlocHasShow_ = value;
        return this;
      }
      /// <summary>
      /// Marks the field absent and resets its value to false.
      /// </summary>
      public Builder ClearPackUnlocHasShow() {
        PrepareBuilder();
        result.hasPackUnlocHasShow = false;
        result.packUnlocHasShow_ = false;
        return this;
      }
      
      public bool HasPackUnlockStartTimeMil {
        get { return result.hasPackUnlockStartTimeMil; }
      }
      public long PackUnlockStartTimeMil {
        get { return result.PackUnlockStartTimeMil; }
        set { SetPackUnlockStartTimeMil(value); }
      }
      public Builder SetPackUnlockStartTimeMil(long value) {
        PrepareBuilder();
        result.hasPackUnlockStartTimeMil = true;
        result.packUnlockStartTimeMil_ = value;
        return this;
      }
      /// <summary>
      /// Marks the field absent and resets its value to 0.
      /// </summary>
      public Builder ClearPackUnlockStartTimeMil() {
        PrepareBuilder();
        result.hasPackUnlockStartTimeMil = false;
        result.packUnlockStartTimeMil_ = 0L;
        return this;
      }
      
      public bool HasPackUnlockDurationTimeMil {
        get { return result.hasPackUnlockDurationTimeMil; }
      }
      public long PackUnlockDurationTimeMil {
        get { return result.PackUnlockDurationTimeMil; }
        set { SetPackUnlockDurationTimeMil(value); }
      }
      public Builder SetPackUnlockDurationTimeMil(long value) {
        PrepareBuilder();
        result.hasPackUnlockDurationTimeMil = true;
        result.packUnlockDurationTimeMil_ = value;
        return this;
      }
      public Builder ClearPackUnlockDurationTimeMil() {
        PrepareBuilder();
        result.hasPackUnlockDurationTimeMil = false;
        result.packUnlockDurationTimeMil_ = 0L;
        return this;
      }
      
      public bool HasPackCooldownStartTimeMil {
        get { return result.hasPackCooldownStartTimeMil; }
      }
      public long PackCooldownStartTimeMil {
        get { return result.PackCooldownStartTimeMil; }
        set { SetPackCooldownStartTimeMil(value); }
      }
      public Builder SetPackCooldownStartTimeMil(long value) {
        PrepareBuilder();
        result.hasPackCooldownStartTimeMil = true;
        result.packCooldownStartTimeMil_ = value;
        return this;
      }
      public Builder ClearPackCooldownStartTimeMil() {
        PrepareBuilder();
        result.hasPackCooldownStartTimeMil = false;
        result.packCooldownStartTimeMil_ = 0L;
        return this;
      }
      
      public bool HasPackCooldownDurationTimeMil {
        get { return result.hasPackCooldownDurationTimeMil; }
      }
      public long PackCooldownDurationTimeMil {
        get { return result.PackCooldownDurationTimeMil; }
        set { SetPackCooldownDurationTimeMil(value); }
      }
      public Builder SetPackCooldownDurationTimeMil(long value) {
        PrepareBuilder();
        result.hasPackCooldownDurationTimeMil = true;
        result.packCooldownDurationTimeMil_ = value;
        return this;
      }
      public Builder ClearPackCooldownDurationTimeMil() {
        PrepareBuilder();
        result.hasPackCooldownDurationTimeMil = false;
        result.packCooldownDurationTimeMil_ = 0L;
        return this;
      }
      
      public bool HasShowTimes {
        get { return result.hasShowTimes; }
      }
      public int ShowTimes {
        get { return result.ShowTimes; }
        set { SetShowTimes(value); }
      }
      public Builder SetShowTimes(int value) {
        PrepareBuilder();
        result.hasShowTimes = true;
        result.showTimes_ = value;
        return this;
      }
      public Builder ClearShowTimes() {
        PrepareBuilder();
        result.hasShowTimes = false;
        result.showTimes_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading SimpleProto.Descriptor makes sure that type's static initialization has run before
    /// this message type is used. The comparison result itself is discarded.
    /// </summary>
    static CCLimitedTimeBuyItem() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
}
