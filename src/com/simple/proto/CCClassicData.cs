/*
 * Defines an immutable protocol-buffer message holding three optional 32-bit counters (fields 1–3)
 * and a repeated list of CCClassicLevel messages (field 4), together with a mutable Builder that
 * produces it. Reading happens through the static ParseFrom overloads, which create a Builder,
 * merge wire data into it field by field, and freeze the result. Writing goes through WriteTo and
 * SerializedSize, which emit only the fields whose has-flags are set. The Builder shares a
 * read-only instance until its first change, copies it then, and after BuildPartial hands out a
 * frozen message that later builder calls no longer alter.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace com.simple.proto {
  /// <summary>
  /// Each instance reached through DefaultInstance, ParseFrom or a Builder's BuildPartial is
  /// read-only: its list is frozen, and scalar fields change only through the Builder's working
  /// copy.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCClassicData : pb::GeneratedMessageLite<CCClassicData, CCClassicData.Builder> {
    private CCClassicData() { }
    /// <summary>
    /// Shared empty message, already frozen; both Builder constructors and Clear start from it, so
    /// it must never be changed.
    /// </summary>
    private static readonly CCClassicData defaultInstance = new CCClassicData().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order so MergeFrom can find them with Array.BinarySearch;
    /// reordering this array breaks name lookup.
    /// </summary>
    private static readonly string[] _cCClassicDataFieldNames = new string[] { "classic_level_infos", "lose_games", "sum_games", "win_games" };
    /// <summary>
    /// Parallel to the names array, each entry being field number shifted left three bits plus wire
    /// type: classic_level_infos is 4&lt;&lt;3|2 = 34, and the varint counters give 3&lt;&lt;3 =
    /// 24, 1&lt;&lt;3 = 8 and 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _cCClassicDataFieldTags = new uint[] { 34, 24, 8, 16 };
    
    static CCClassicData() {
      // SimpleProto.Descriptor is read only so that class is initialized before this one is used;
      // the comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }

    public static CCClassicData DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCClassicData DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCClassicData ThisMessage {
      get { return this; }
    }
    
    public const int SumGamesFieldNumber = 1;
    /// <summary>
    /// A has-flag separates "set to 0" from "never set"; it alone decides whether the field is
    /// written, hashed and compared.
    /// </summary>
    private bool hasSumGames;
    private int sumGames_;
    public bool HasSumGames {
      get { return hasSumGames; }
    }
    public int SumGames {
      get { return sumGames_; }
    }
    
    public const int WinGamesFieldNumber = 2;
    private bool hasWinGames;
    private int winGames_;
    public bool HasWinGames {
      get { return hasWinGames; }
    }
    public int WinGames {
      get { return winGames_; }
    }
    
    public const int LoseGamesFieldNumber = 3;
    private bool hasLoseGames;
    private int loseGames_;
    public bool HasLoseGames {
      get { return hasLoseGames; }
    }
    public int LoseGames {
      get { return loseGames_; }
    }
    
    public const int ClassicLevelInfosFieldNumber = 4;
    /// <summary>
    /// Elements are appended by parsing and merging; MakeReadOnly freezes this list on the finished
    /// message.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCClassicLevel> classicLevelInfos_ = new pbc::PopsicleList<global::com.simple.proto.CCClassicLevel>();
    public scg::IList<global::com.simple.proto.CCClassicLevel> ClassicLevelInfosList {
      get { return classicLevelInfos_; }
    }
    public int ClassicLevelInfosCount {
      get { return classicLevelInfos_.Count; }
    }
    public global::com.simple.proto.CCClassicLevel GetClassicLevelInfos(int index) {
      return classicLevelInfos_[index];
    }
    
    /// <summary>
    /// The counters have no required state, so a message counts as initialized exactly when every
    /// nested level message does; an empty list yields true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (com.simple.proto.CCClassicLevel element in this.ClassicLevelInfosList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order; field_names indexes the sorted names array, so
    /// sum_games is index 2 and win_games index 3.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCClassicDataFieldNames;
      if (hasSumGames) {
        output.WriteInt32(1, field_names[2], SumGames);
      }
      if (hasWinGames) {
        output.WriteInt32(2, field_names[3], WinGames);
      }
      if (hasLoseGames) {
        output.WriteInt32(3, field_names[1], LoseGames);
      }
      if (classicLevelInfos_.Count > 0) {
        output.WriteMessageArray(4, field_names[0], classicLevelInfos_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is zero or more, so the sentinel cannot clash.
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
    /// Adds tag-plus-varint size for each set counter and tag-plus-length-prefixed size for each
    /// level, then caches the sum; an empty message gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasSumGames) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, SumGames);
      }
      if (hasWinGames) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, WinGames);
      }
      if (hasLoseGames) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, LoseGames);
      }
      foreach (com.simple.proto.CCClassicLevel element in ClassicLevelInfosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR is order-independent, so two lists with the same levels in different order hash alike;
    /// Equals still tells them apart, which is allowed for hashing.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasSumGames) hash ^= sumGames_.GetHashCode();
      if (hasWinGames) hash ^= winGames_.GetHashCode();
      if (hasLoseGames) hash ^= loseGames_.GetHashCode();
      foreach(CCClassicLevel i in classicLevelInfos_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// A field unset on one side and set to 0 on the other makes the messages unequal; list
    /// elements are compared pairwise in order.
    /// </summary>
    public override bool Equals(object obj) {
      CCClassicData other = obj as CCClassicData;
      if (other == null) return false;
      if (hasSumGames != other.hasSumGames || (hasSumGames && !sumGames_.Equals(other.sumGames_))) return false;
      if (hasWinGames != other.hasWinGames || (hasWinGames && !winGames_.Equals(other.winGames_))) return false;
      if (hasLoseGames != other.hasLoseGames || (hasLoseGames && !loseGames_.Equals(other.loseGames_))) return false;
      if(classicLevelInfos_.Count != other.classicLevelInfos_.Count) return false;
      for(int ix=0; ix < classicLevelInfos_.Count; ix++)
        if(!classicLevelInfos_[ix].Equals(other.classicLevelInfos_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Writes the text form using the wire field names, passing the has-flags so unset counters can
    /// be left out.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("sum_games", hasSumGames, sumGames_, writer);
      PrintField("win_games", hasWinGames, winGames_, writer);
      PrintField("lose_games", hasLoseGames, loseGames_, writer);
      PrintField("classic_level_infos", classicLevelInfos_, writer);
    }
    #region MessageLite Methods
    /// <summary>
    /// Each overload starts a fresh Builder, merges the input into it and returns the frozen parsed
    /// message.
    /// </summary>
    public static CCClassicData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCClassicData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCClassicData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCClassicData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCClassicData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCClassicData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCClassicData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCClassicData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCClassicData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCClassicData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Freezes the list in place and returns the same instance; the scalar fields need no freezing
    /// because only the Builder writes them.
    /// </summary>
    private CCClassicData MakeReadOnly() {
      classicLevelInfos_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder reuse the given message without copying; the Builder
    /// copies it only when first changed.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCClassicData prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder: result may point at a shared frozen message while resultIsReadOnly is
    /// true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCClassicData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private CCClassicData result;
      
      /// <summary>
      /// Starts on the shared default, so an untouched Builder costs no allocation.
      /// </summary>
      public Builder() {
        result = CCClassicData.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCClassicData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result must not be written, either because it is shared or because it was
      /// already handed out by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// Copies the frozen message into a fresh private one before any write. The flag is cleared
      /// before MergeFrom, because MergeFrom calls PrepareBuilder again and would otherwise copy
      /// without end.
      /// </summary>
      private CCClassicData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCClassicData original = result;
          result = new CCClassicData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCClassicData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops the working copy rather than emptying it, since a message already returned by
      /// BuildPartial may still be in use.
      /// </summary>
      public override Builder Clear() {
        result = CCClassicData.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A frozen result can be shared by both builders; a writable one is copied into a new
      /// builder so later changes stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCClassicData DefaultInstanceForType {
        get { return global::com.simple.proto.CCClassicData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the working copy itself; the next change goes through PrepareBuilder,
      /// which copies again and leaves the returned message as it was.
      /// </summary>
      public override CCClassicData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base merge, which works through the generic message
      /// interface.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCClassicData) {
          return MergeFrom((CCClassicData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set counters overwrite, unset ones are kept, and levels are appended: merging sum 7 with
      /// one level into sum 5 with two levels gives sum 7 with three levels.
      /// </summary>
      public override Builder MergeFrom(CCClassicData other) {
        // Merging the empty default changes nothing, so this also skips the copy that
        // PrepareBuilder would make.
        if (other == global::com.simple.proto.CCClassicData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSumGames) {
          SumGames = other.SumGames;
        }
        if (other.HasWinGames) {
          WinGames = other.WinGames;
        }
        if (other.HasLoseGames) {
          LoseGames = other.LoseGames;
        }
        if (other.classicLevelInfos_.Count != 0) {
          result.classicLevelInfos_.Add(other.classicLevelInfos_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, so the same loop works when
      /// this message is nested as a group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input gave fields by name; the name is mapped to its
          // binary tag, and an unknown name is passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCClassicDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCClassicDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is never valid in the wire format, so parsing stops with
            // an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Unknown field numbers are kept or skipped by ParseUnknownField instead of failing
              // the parse.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // ReadInt32 fills the field by reference and its return value becomes the has-flag, so
            // a field read again overwrites the earlier value.
            case 8: {
              result.hasSumGames = input.ReadInt32(ref result.sumGames_);
              break;
            }
            case 16: {
              result.hasWinGames = input.ReadInt32(ref result.winGames_);
              break;
            }
            case 24: {
              result.hasLoseGames = input.ReadInt32(ref result.loseGames_);
              break;
            }
            case 34: {
              // Each occurrence of tag 34 parses one or more levels against CCClassicLevel's
              // default and appends them to the existing list.
              input.ReadMessageArray(tag, field_name, result.classicLevelInfos_, global::com.simple.proto.CCClassicLevel.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasSumGames {
        get { return result.hasSumGames; }
      }
      public int SumGames {
        get { return result.SumGames; }
        set { SetSumGames(value); }
      }
      /// <summary>
      /// Setting any value, 0 included, marks the field present, so it is written on serialization.
      /// </summary>
      public Builder SetSumGames(int value) {
        PrepareBuilder();
        result.hasSumGames = true;
        result.sumGames_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the cleared builder matches one where the field was
      /// never set.
      /// </summary>
      public Builder ClearSumGames() {
        PrepareBuilder();
        result.hasSumGames = false;
        result.sumGames_ = 0;
        return this;
      }
      
      public bool HasWinGames {
        get { return result.hasWinGames; }
      }
      public int WinGames {
        get { return result.WinGames; }
        set { SetWinGames(value); }
      }
      public Builder SetWinGames(int value) {
        PrepareBuilder();
        result.hasWinGames = true;
        result.winGames_ = value;
        return this;
      }
      public Builder ClearWinGames() {
        PrepareBuilder();
        result.hasWinGames = false;
        result.winGames_ = 0;
        return this;
      }
      
      public bool HasLoseGames {
        get { return result.hasLoseGames; }
      }
      public int LoseGames {
        get { return result.LoseGames; }
        set { SetLoseGames(value); }
      }
      public Builder SetLoseGames(int value) {
        PrepareBuilder();
        result.hasLoseGames = true;
        result.loseGames_ = value;
        return this;
      }
      public Builder ClearLoseGames() {
        PrepareBuilder();
        result.hasLoseGames = false;
        result.loseGames_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the list returned is the writable private copy, not the frozen
      /// shared one; changes made through it change the builder.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCClassicLevel> ClassicLevelInfosList {
        get { return PrepareBuilder().classicLevelInfos_; }
      }
      public int ClassicLevelInfosCount {
        get { return result.ClassicLevelInfosCount; }
      }
      public global::com.simple.proto.CCClassicLevel GetClassicLevelInfos(int index) {
        return result.GetClassicLevelInfos(index);
      }
      /// <summary>
      /// The index must lie within the current count; a null value is rejected before any copy is
      /// made.
      /// </summary>
      public Builder SetClassicLevelInfos(int index, global::com.simple.proto.CCClassicLevel value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.classicLevelInfos_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the nested builder immediately, so later changes to builderForValue do not reach
      /// this list.
      /// </summary>
      public Builder SetClassicLevelInfos(int index, global::com.simple.proto.CCClassicLevel.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.classicLevelInfos_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddClassicLevelInfos(global::com.simple.proto.CCClassicLevel value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.classicLevelInfos_.Add(value);
        return this;
      }
      public Builder AddClassicLevelInfos(global::com.simple.proto.CCClassicLevel.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.classicLevelInfos_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values after the ones already present, in the order enumerated.
      /// </summary>
      public Builder AddRangeClassicLevelInfos(scg::IEnumerable<global::com.simple.proto.CCClassicLevel> values) {
        PrepareBuilder();
        result.classicLevelInfos_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list on the private copy; the counters keep their values and has-flags.
      /// </summary>
      public Builder ClearClassicLevelInfos() {
        PrepareBuilder();
        result.classicLevelInfos_.Clear();
        return this;
      }
    }
    #endregion
    
  }
  
  #endregion
  
}

#pragma warning restore 1591, 0612
