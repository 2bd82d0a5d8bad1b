/*
 * Holds a bingo summary record and converts it to and from the protocol buffer wire format. The
 * record has three optional int counters and a repeated list of CCBingoLevel entries. Built
 * messages are never changed; every change goes through the nested Builder. The Builder shares its
 * starting instance until the first write, copies it into a private one at that point, and hands
 * it back frozen from BuildPartial. Every ParseFrom overload runs through a fresh Builder's
 * MergeFrom and then BuildParsed. Writing, sizing, hashing and equality all follow the presence
 * flags, so a counter that was never set is left out rather than treated as zero.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace com.simple.proto {
  
  /// <summary>
  /// Each scalar field is paired with a presence flag. The flag, not the value, decides whether the
  /// field is written, sized, hashed or compared.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCBingoData : pb::GeneratedMessageLite<CCBingoData, CCBingoData.Builder> {
    private CCBingoData() {}
    /// <summary>
    /// Reading SimpleProto.Descriptor makes that type's static initializer run before any
    /// CCBingoData is used; the comparison result is discarded.
    /// </summary>
    static CCBingoData() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    /// <summary>
    /// Shared empty instance that new builders start from; MergeFrom returns at once when handed
    /// it. It is frozen at creation, so its level list cannot be changed by anyone holding it.
    /// </summary>
    private static readonly CCBingoData defaultInstance = new CCBingoData().MakeReadOnly();
    
    public static CCBingoData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCBingoData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCBingoData ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Field number 1 shifted left three bits with varint wire type 0 gives tag 8, the case the
    /// parser matches.
    /// </summary>
    public const int SumGamesFieldNumber = 1;
    private bool hasSumGames;
    private int sumGames_;
    public bool HasSumGames {
      get { return hasSumGames; }
    }
    public int SumGames {
      get { return sumGames_; }
    }
    
    /// <summary>
    /// Field 2 with wire type 0 gives tag 16.
    /// </summary>
    public const int WinGamesFieldNumber = 2;
    private bool hasWinGames;
    private int winGames_;
    public bool HasWinGames {
      get { return hasWinGames; }
    }
    public int WinGames {
      get { return winGames_; }
    }
    
    /// <summary>
    /// Field 3 with wire type 0 gives tag 24.
    /// </summary>
    public const int LoseGamesFieldNumber = 3;
    private bool hasLoseGames;
    private int loseGames_;
    public bool HasLoseGames {
      get { return hasLoseGames; }
    }
    public int LoseGames {
      get { return loseGames_; }
    }
    
    /// <summary>
    /// Field 4 with length-delimited wire type 2 gives tag 4 &lt;&lt; 3 | 2 = 34.
    /// </summary>
    public const int LevelInfosFieldNumber = 4;
    /// <summary>
    /// Filled only through the Builder and frozen by MakeReadOnly. LevelInfosList returns this same
    /// list, not a copy.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCBingoLevel> levelInfos_ = new pbc::PopsicleList<global::com.simple.proto.CCBingoLevel>();
    public scg::IList<global::com.simple.proto.CCBingoLevel> LevelInfosList {
      get { return levelInfos_; }
    }
    public int LevelInfosCount {
      get { return levelInfos_.Count; }
    }
    public global::com.simple.proto.CCBingoLevel GetLevelInfos(int index) {
      return levelInfos_[index];
    }
    
    /// <summary>
    /// Initialized only when every level entry reports initialized. This type has no required
    /// fields of its own, so an empty list gives true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (CCBingoLevel element in LevelInfosList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the size is cached before any bytes go out; fields are
    /// written in field-number order 1 to 4. The field_names indices follow the alphabetical name
    /// table: sum_games is index 2, win_games 3, lose_games 1 and level_infos 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCBingoDataFieldNames;
      if (hasSumGames) {
        output.WriteInt32(1, field_names[2], SumGames);
      }
      if (hasWinGames) {
        output.WriteInt32(2, field_names[3], WinGames);
      }
      if (hasLoseGames) {
        output.WriteInt32(3, field_names[1], LoseGames);
      }
      // An empty list writes nothing, so an empty list and an untouched one look the same on the
      // wire.
      if (levelInfos_.Count > 0) {
        output.WriteMessageArray(4, field_names[0], levelInfos_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; a real size is never negative, so the sentinel cannot clash with
    /// one.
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
    /// Adds the tag-plus-value length of each present counter and the length-prefixed size of each
    /// level entry, then caches the total. Nothing shown resets the cache, so the first result
    /// stays for the life of the instance. For example, only SumGames = 5 set gives one tag byte
    /// plus one value byte, so 2.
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
      foreach (global::com.simple.proto.CCBingoLevel element in LevelInfosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. Because entries are combined by
    /// XOR, their order does not change the hash and two equal entries cancel out; Equals still
    /// compares in order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasSumGames) hash ^= sumGames_.GetHashCode();
      if (hasWinGames) hash ^= winGames_.GetHashCode();
      if (hasLoseGames) hash ^= loseGames_.GetHashCode();
      foreach(CCBingoLevel i in levelInfos_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as value: SumGames explicitly set to 0 is not equal to SumGames
    /// never set. The level lists must have the same length and equal entries at each index.
    /// </summary>
    public override bool Equals(object obj) {
      CCBingoData other = obj as CCBingoData;
      if (other == null) return false;
      if (hasSumGames != other.hasSumGames || (hasSumGames && !sumGames_.Equals(other.sumGames_))) return false;
      if (hasWinGames != other.hasWinGames || (hasWinGames && !winGames_.Equals(other.winGames_))) return false;
      if (hasLoseGames != other.hasLoseGames || (hasLoseGames && !loseGames_.Equals(other.loseGames_))) return false;
      if(levelInfos_.Count != other.levelInfos_.Count) return false;
      for(int ix=0; ix < levelInfos_.Count; ix++)
        if(!levelInfos_[ix].Equals(other.levelInfos_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints with the snake_case names from the wire name table, not the C# property names.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("sum_games", hasSumGames, sumGames_, writer);
      PrintField("win_games", hasWinGames, winGames_, writer);
      PrintField("lose_games", hasLoseGames, loseGames_, writer);
      PrintField("level_infos", levelInfos_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload merges the input into a fresh Builder, then
    /// calls BuildParsed. The delimited forms read a length prefix first, so several messages can
    /// follow one another in one stream.
    /// </summary>
    public static CCBingoData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBingoData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBingoData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBingoData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBingoData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBingoData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCBingoData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCBingoData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCBingoData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBingoData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the level list so a built message cannot be changed through LevelInfosList. It
    /// returns this so it can be chained at the default instance and in BuildPartial.
    /// </summary>
    private CCBingoData MakeReadOnly() {
      levelInfos_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder start from an existing message without copying it;
    /// the copy happens on the first write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCBingoData prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Wraps one result instance. When resultIsReadOnly is true, result may be shared (the default
    /// instance, a prototype, or a message already returned by BuildPartial) and must be copied
    /// before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCBingoData, Builder> {
      private bool resultIsReadOnly;
      private CCBingoData result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCBingoData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. resultIsReadOnly is cleared before
      /// MergeFrom because MergeFrom calls PrepareBuilder again; with the flag still set, that call
      /// would start another copy and recurse.
      /// </summary>
      private CCBingoData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCBingoData original = result;
          result = new CCBingoData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCBingoData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance without copying. A message already returned by
      /// BuildPartial is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can safely be shared again. A private, still-changing result is copied so
      /// that the two builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCBingoData DefaultInstanceForType {
        get { return global::com.simple.proto.CCBingoData.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared and freezes it, so the returned message stays fixed and the
      /// next write on this builder copies first. Two calls with no write between them return the
      /// same instance.
      /// </summary>
      public override CCBingoData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base merge; only a CCBingoData takes the field-by-field
      /// path.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCBingoData) {
          return MergeFrom((CCBingoData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Counters present in other overwrite this builder's values; absent ones leave them alone.
      /// Level entries are appended, not replaced, so merging [b, c] into [a] gives [a, b, c].
      /// </summary>
      public override Builder MergeFrom(CCBingoData other) {
        if (other == global::com.simple.proto.CCBingoData.DefaultInstance) return this;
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
        if (other.levelInfos_.Count != 0) {
          result.levelInfos_.Add(other.levelInfos_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports no more input. Each scalar read overwrites its field, so
      /// the last occurrence wins, while each level entry read is appended.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the input identifies fields by name. The name
          // is found by ordinal binary search in the sorted name table and mapped to the tag at
          // the same index; unknown names go to ParseUnknownField and are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCBingoDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCBingoDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no usable name is invalid in the wire format.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read inside an enclosing group, so
              // the method returns to its caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 returns whether a value was read, and that result becomes the presence
              // flag.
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
              // Reads level entries for tag 34 using CCBingoLevel.DefaultInstance as the template
              // and appends them to the list.
              input.ReadMessageArray(tag, field_name, result.levelInfos_, global::com.simple.proto.CCBingoLevel.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      

      /// <summary>
      /// Builder getters read result directly without PrepareBuilder, so reading never forces a
      /// copy.
      /// </summary>
      public bool HasSumGames {
        get { return result.hasSumGames; }
      }
      public int SumGames {
        get { return result.SumGames; }
        set { SetSumGames(value); }
      }
      public Builder SetSumGames(int value) {
        PrepareBuilder();
        result.hasSumGames = true;
        result.sumGames_ = value;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the value, so the field drops out of output, Equals and the hash,
      /// and its getter reads 0.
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
      /// PrepareBuilder runs first so the list handed out belongs to this builder's private copy.
      /// Edits made through it land in the result and are frozen by the next BuildPartial.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCBingoLevel> LevelInfosList {
        get { return PrepareBuilder().levelInfos_; }
      }
      public int LevelInfosCount {
        get { return result.LevelInfosCount; }
      }
      public global::com.simple.proto.CCBingoLevel GetLevelInfos(int index) {
        return result.GetLevelInfos(index);
      }
      /// <summary>
      /// A null value is rejected before any copy is made, so a failed call leaves the builder as
      /// it was.
      /// </summary>
      public Builder SetLevelInfos(int index, global::com.simple.proto.CCBingoLevel value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.levelInfos_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue at this point and stores the resulting message.
      /// </summary>
      public Builder SetLevelInfos(int index, global::com.simple.proto.CCBingoLevel.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.levelInfos_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddLevelInfos(global::com.simple.proto.CCBingoLevel value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.levelInfos_.Add(value);
        return this;
      }
      public Builder AddLevelInfos(global::com.simple.proto.CCBingoLevel.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.levelInfos_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in the order they are enumerated, after any existing entries.
      /// </summary>
      public Builder AddRangeLevelInfos(scg::IEnumerable<global::com.simple.proto.CCBingoLevel> values) {
        PrepareBuilder();
        result.levelInfos_.Add(values);
        return this;
      }
      public Builder ClearLevelInfos() {
        PrepareBuilder();
        result.levelInfos_.Clear();
        return this;
      }
    }

    /// <summary>
    /// Both tables are in ordinal name order so BinarySearch can find a name, and each tag sits at
    /// the same index as its name. For example, "sum_games" is at index 2, paired with tag 8.
    /// Reordering one table without the other breaks name lookup and the WriteTo indices.
    /// </summary>
    private static readonly string[] _cCBingoDataFieldNames = new string[] { "level_infos", "lose_games", "sum_games", "win_games" };
    private static readonly uint[] _cCBingoDataFieldTags = new uint[] { 34, 24, 8, 16 };
    #endregion
    
  }
  
}

#endregion Designer generated code
