/*
 * Holds one immutable arena summary record with seven optional scalar fields and a repeated list
 * of CCArenaLevel entries, and converts it to and from the protocol buffer wire format. Reading
 * goes through a Builder: ParseFrom creates an empty builder, MergeFrom walks the input tag by tag
 * into the builder's private message, and BuildParsed freezes it. Each scalar keeps a separate
 * presence flag, and writing, sizing, hashing, equality and printing all skip fields whose flag is
 * false. The Builder copies its message lazily, so frozen messages and the shared default instance
 * are not changed in place.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCArenaData : pb::GeneratedMessageLite<CCArenaData, CCArenaData.Builder> {
    private CCArenaData() { }
    /// <summary>
    /// Shared empty message; a new builder starts by pointing at it, and MergeFrom treats a
    /// reference to it as a no-op.
    /// </summary>
    private static readonly CCArenaData defaultInstance = new CCArenaData().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order, as the Array.BinarySearch in MergeFrom requires; each name's
    /// wire tag sits at the same index in the array below.
    /// </summary>
    private static readonly string[] _cCArenaDataFieldNames = new string[] { "arena_finished_times", "arena_type", "average_wins", "has_join", "level_infos", "lose_games", "sum_games", "win_games" };
    /// <summary>
    /// A wire tag is the field number shifted left by three plus the wire type:
    /// arena_finished_times is field 6 varint, 6*8+0 = 48; average_wins is field 7 fixed32 float,
    /// 7*8+5 = 61; level_infos is field 8 length-delimited, 8*8+2 = 66.
    /// </summary>
    private static readonly uint[] _cCArenaDataFieldTags = new uint[] { 48, 16, 61, 8, 66, 40, 24, 32 };
    static CCArenaData() {
      // The comparison result is discarded; reading SimpleProto.Descriptor only forces that
      // class's static initialization before this type is used.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCArenaData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCArenaData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCArenaData ThisMessage {
      get { return this; }
    }
    
    public const int HasJoinFieldNumber = 1;
    /// <summary>
    /// Presence flag, set only when a value is set or read, so an explicit false in hasJoin_ can be
    /// told apart from an unset field.
    /// </summary>
    private bool hasHasJoin;
    private bool hasJoin_;
    public bool HasHasJoin {
      get { return hasHasJoin; }
    }
    public bool HasJoin {
      get { return hasJoin_; }
    }
    
    public const int ArenaTypeFieldNumber = 2;
    private bool hasArenaType;
    private int arenaType_;
    public bool HasArenaType {
      get { return hasArenaType; }
    }
    public int ArenaType {
      get { return arenaType_; }
    }
    
    public const int SumGamesFieldNumber = 3;
    private bool hasSumGames;
    private int sumGames_;
    public bool HasSumGames {
      get { return hasSumGames; }
    }
    public int SumGames {
      get { return sumGames_; }
    }
    
    public const int WinGamesFieldNumber = 4;
    private bool hasWinGames;
    private int winGames_;
    public bool HasWinGames {
      get { return hasWinGames; }
    }
    public int WinGames {
      get { return winGames_; }
    }
    
    public const int LoseGamesFieldNumber = 5;
    private bool hasLoseGames;
    private int loseGames_;
    public bool HasLoseGames {
      get { return hasLoseGames; }
    }
    public int LoseGames {
      get { return loseGames_; }
    }
    
    public const int ArenaFinishedTimesFieldNumber = 6;
    private bool hasArenaFinishedTimes;
    private int arenaFinishedTimes_;
    public bool HasArenaFinishedTimes {
      get { return hasArenaFinishedTimes; }
    }
    public int ArenaFinishedTimes {
      get { return arenaFinishedTimes_; }
    }
    
    public const int AverageWinsFieldNumber = 7;
    private bool hasAverageWins;
    private float averageWins_;
    public bool HasAverageWins {
      get { return hasAverageWins; }
    }
    public float AverageWins {
      get { return averageWins_; }
    }
    
    public const int LevelInfosFieldNumber = 8;
    /// <summary>
    /// Repeated field; MakeReadOnly freezes it once the message is built, so entries can only be
    /// added through a Builder.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCArenaLevel> levelInfos_ = new pbc::PopsicleList<global::com.simple.proto.CCArenaLevel>();
    public scg::IList<global::com.simple.proto.CCArenaLevel> LevelInfosList {
      get { return levelInfos_; }
    }
    public int LevelInfosCount {
      get { return levelInfos_.Count; }
    }
    public global::com.simple.proto.CCArenaLevel GetLevelInfos(int index) {
      return levelInfos_[index];
    }
    
    /// <summary>
    /// Only the level entries are checked; none of this message's own fields can make it
    /// uninitialized, and an empty list yields true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.simple.proto.CCArenaLevel element in LevelInfosList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order, while field_names is indexed by alphabetical position,
    /// e.g. has_join (field 1) is entry 3.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The returned size is unused here; the call fills memoizedSerializedSize before any bytes
      // are written.
      CalcSerializedSize();
      string[] field_names = _cCArenaDataFieldNames;
      if (hasHasJoin) {
        output.WriteBool(1, field_names[3], HasJoin);
      }
      if (hasArenaType) {
        output.WriteInt32(2, field_names[1], ArenaType);
      }
      if (hasSumGames) {
        output.WriteInt32(3, field_names[6], SumGames);
      }
      if (hasWinGames) {
        output.WriteInt32(4, field_names[7], WinGames);
      }
      if (hasLoseGames) {
        output.WriteInt32(5, field_names[5], LoseGames);
      }
      if (hasArenaFinishedTimes) {
        output.WriteInt32(6, field_names[0], ArenaFinishedTimes);
      }
      if (hasAverageWins) {
        output.WriteFloat(7, field_names[2], AverageWins);
      }
      // An empty list writes nothing, so an empty level_infos and an absent one encode the same
      // way.
      if (levelInfos_.Count > 0) {
        output.WriteMessageArray(8, field_names[4], levelInfos_);
      }
    }
    
    /// <summary>
    /// -1 marks a size not yet computed; the first call to SerializedSize or WriteTo stores the
    /// real size, which is never negative.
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
    /// Sums the encoded size of each present field plus one entry per level element; e.g. with only
    /// sum_games = 5 set, the size is one tag byte plus one varint byte, 2 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasHasJoin) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, HasJoin);
      }
      if (hasArenaType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ArenaType);
      }
      if (hasSumGames) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, SumGames);
      }
      if (hasWinGames) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, WinGames);
      }
      if (hasLoseGames) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, LoseGames);
      }
      if (hasArenaFinishedTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, ArenaFinishedTimes);
      }
      if (hasAverageWins) {
        size += pb::CodedOutputStream.ComputeFloatSize(7, AverageWins);
      }
      foreach (global::com.simple.proto.CCArenaLevel element in LevelInfosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field; XOR makes the order of level
    /// entries irrelevant here while Equals compares them by position, which still keeps equal
    /// messages at equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHasJoin) hash ^= hasJoin_.GetHashCode();
      if (hasArenaType) hash ^= arenaType_.GetHashCode();
      if (hasSumGames) hash ^= sumGames_.GetHashCode();
      if (hasWinGames) hash ^= winGames_.GetHashCode();
      if (hasLoseGames) hash ^= loseGames_.GetHashCode();
      if (hasArenaFinishedTimes) hash ^= arenaFinishedTimes_.GetHashCode();
      if (hasAverageWins) hash ^= averageWins_.GetHashCode();
      foreach (global::com.simple.proto.CCArenaLevel i in levelInfos_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only if every presence flag matches and each present value matches, so a field
    /// explicitly set to 0 differs from an unset one; the level lists must have the same length and
    /// equal elements at each index.
    /// </summary>
    public override bool Equals(object obj) {
      CCArenaData other = obj as CCArenaData;
      if (other == null) return false;
      if (hasHasJoin != other.hasHasJoin || (hasHasJoin && !hasJoin_.Equals(other.hasJoin_))) return false;
      if (hasArenaType != other.hasArenaType || (hasArenaType && !arenaType_.Equals(other.arenaType_))) return false;
      if (hasSumGames != other.hasSumGames || (hasSumGames && !sumGames_.Equals(other.sumGames_))) return false;
      if (hasWinGames != other.hasWinGames || (hasWinGames && !winGames_.Equals(other.winGames_))) return false;
      if (hasLoseGames != other.hasLoseGames || (hasLoseGames && !loseGames_.Equals(other.loseGames_))) return false;
      if (hasArenaFinishedTimes != other.hasArenaFinishedTimes || (hasArenaFinishedTimes && !arenaFinishedTimes_.Equals(other.arenaFinishedTimes_))) return false;
      // float.Equals treats NaN as equal to NaN, so two messages whose average_wins is NaN still
      // compare equal here.
      if (hasAverageWins != other.hasAverageWins || (hasAverageWins && !averageWins_.Equals(other.averageWins_))) return false;
      if (levelInfos_.Count != other.levelInfos_.Count) return false;
      for (int ix = 0; ix < levelInfos_.Count; ix++)
        if (!levelInfos_[ix].Equals(other.levelInfos_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints in field-number order; PrintField receives each presence flag so unset scalars can be
    /// left out.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("has_join", hasHasJoin, hasJoin_, writer);
      PrintField("arena_type", hasArenaType, arenaType_, writer);
      PrintField("sum_games", hasSumGames, sumGames_, writer);
      PrintField("win_games", hasWinGames, winGames_, writer);
      PrintField("lose_games", hasLoseGames, loseGames_, writer);
      PrintField("arena_finished_times", hasArenaFinishedTimes, arenaFinishedTimes_, writer);
      PrintField("average_wins", hasAverageWins, averageWins_, writer);
      PrintField("level_infos", levelInfos_, writer);
    }
    
    /// <summary>
    /// Every overload follows the same path: a fresh builder, MergeFrom on the given input, then
    /// BuildParsed to freeze and return the message.
    /// </summary>
    public static CCArenaData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCArenaData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCArenaData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCArenaData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCArenaData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCArenaData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix before the message bytes, so several messages can be read one after
    /// another from one stream.
    /// </summary>
    public static CCArenaData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCArenaData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCArenaData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCArenaData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list in place and returns the same instance; the scalar fields already have no
    /// setters on the message itself.
    /// </summary>
    private CCArenaData MakeReadOnly() {
      levelInfos_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder refers to prototype and copies it only when first changed, so prototype itself
    /// is left as it is.
    /// </summary>
    public static Builder CreateBuilder(CCArenaData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCArenaData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result is a shared or already returned message that must not be changed; every
      /// mutating call first goes through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private CCArenaData result;
      
      /// <summary>
      /// Starts on the shared empty message with no allocation; the first change makes the copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCArenaData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: a read-only result is replaced with a fresh message and the old one's
      /// fields are merged in. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again and would otherwise loop. Example: CreateBuilder(m).SetSumGames(5)
      /// leaves m untouched and yields a copy of m with sum_games 5.
      /// </summary>
      private CCArenaData PrepareBuilder() {
        if (resultIsReadOnly) {
          CCArenaData original = result;
          result = new CCArenaData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code that reaches the message through this property gets the writable copy.
      /// </summary>
      protected override CCArenaData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all values by pointing back at the shared empty message instead of clearing fields
      /// one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied into a new
      /// builder so later changes in either do not show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCArenaData DefaultInstanceForType {
        get { return global::com.simple.proto.CCArenaData.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking result read-only means the next change on this
      /// builder copies it, so the returned message stays as it is.
      /// </summary>
      public override CCArenaData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types are handed to the base-class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCArenaData) {
          return MergeFrom((CCArenaData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars present in other overwrite the values here, and its level entries are appended
      /// after the existing ones rather than replacing them.
      /// </summary>
      public override Builder MergeFrom(CCArenaData other) {
        if (other == global::com.simple.proto.CCArenaData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHasJoin) {
          HasJoin = other.HasJoin;
        }
        if (other.HasArenaType) {
          ArenaType = other.ArenaType;
        }
        if (other.HasSumGames) {
          SumGames = other.SumGames;
        }
        if (other.HasWinGames) {
          WinGames = other.WinGames;
        }
        if (other.HasLoseGames) {
          LoseGames = other.LoseGames;
        }
        if (other.HasArenaFinishedTimes) {
          ArenaFinishedTimes = other.ArenaFinishedTimes;
        }
        if (other.HasAverageWins) {
          AverageWins = other.AverageWins;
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
      /// Reads tags until the input ends or an end-group tag is seen; a scalar read twice keeps its
      /// last value, while each level_infos read adds entries.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs give a field name with tag 0 instead of a numeric tag; the name is mapped
          // to its tag through the sorted name array, and unknown names are passed on as unknown
          // fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCArenaDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCArenaDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a field name is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's input, returning what was read so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool stores into the field and returns whether a value was read, which becomes
              // the presence flag.
              result.hasHasJoin = input.ReadBool(ref result.hasJoin_);
              break;
            }
            case 16: {
              result.hasArenaType = input.ReadInt32(ref result.arenaType_);
              break;
            }
            case 24: {
              result.hasSumGames = input.ReadInt32(ref result.sumGames_);
              break;
            }
            case 32: {
              result.hasWinGames = input.ReadInt32(ref result.winGames_);
              break;
            }
            case 40: {
              result.hasLoseGames = input.ReadInt32(ref result.loseGames_);
              break;
            }
            case 48: {
              result.hasArenaFinishedTimes = input.ReadInt32(ref result.arenaFinishedTimes_);
              break;
            }
            case 61: {
              result.hasAverageWins = input.ReadFloat(ref result.averageWins_);
              break;
            }
            case 66: {
              // Reads level entries into the list, parsing each against CCArenaLevel's default
              // instance.
              input.ReadMessageArray(tag, field_name, result.levelInfos_, global::com.simple.proto.CCArenaLevel.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasHasJoin {
        get { return result.hasHasJoin; }
      }
      public bool HasJoin {
        get { return result.HasJoin; }
        set { SetHasJoin(value); }
      }
      /// <summary>
      /// Each setter and clearer starts with PrepareBuilder so a shared or already built message is
      /// never changed.
      /// </summary>
      public Builder SetHasJoin(bool value) {
        PrepareBuilder();
        result.hasHasJoin = true;
        result.hasJoin_ = value;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the value, so the field is skipped when writing and compares as
      /// unset.
      /// </summary>
      public Builder ClearHasJoin() {
        PrepareBuilder();
        result.hasHasJoin = false;
        result.hasJoin_ = false;
        return this;
      }
      
      public bool HasArenaType {
        get { return result.hasArenaType; }
      }
      public int ArenaType {
        get { return result.ArenaType; }
        set { SetArenaType(value); }
      }
      public Builder SetArenaType(int value) {
        PrepareBuilder();
        result.hasArenaType = true;
        result.arenaType_ = value;
        return this;
      }
      public Builder ClearArenaType() {
        PrepareBuilder();
        result.hasArenaType = false;
        result.arenaType_ = 0;
        return this;
      }
      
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
      
      public bool HasArenaFinishedTimes {
        get { return result.hasArenaFinishedTimes; }
      }
      public int ArenaFinishedTimes {
        get { return result.ArenaFinishedTimes; }
        set { SetArenaFinishedTimes(value); }
      }
      public Builder SetArenaFinishedTimes(int value) {
        PrepareBuilder();
        result.hasArenaFinishedTimes = true;
        result.arenaFinishedTimes_ = value;
        return this;
      }
      public Builder ClearArenaFinishedTimes() {
        PrepareBuilder();
        result.hasArenaFinishedTimes = false;
        result.arenaFinishedTimes_ = 0;
        return this;
      }
      
      public bool HasAverageWins {
        get { return result.hasAverageWins; }
      }
      public float AverageWins {
        get { return result.AverageWins; }
        set { SetAverageWins(value); }
      }
      public Builder SetAverageWins(float value) {
        PrepareBuilder();
        result.hasAverageWins = true;
        result.averageWins_ = value;
        return this;
      }
      public Builder ClearAverageWins() {
        PrepareBuilder();
        result.hasAverageWins = false;
        result.averageWins_ = 0F;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the returned list is this builder's own writable list; changes
      /// made to it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCArenaLevel> LevelInfosList {
        get { return PrepareBuilder().levelInfos_; }
      }
      /// <summary>
      /// Reads without copying, since the count is the same before and after PrepareBuilder.
      /// </summary>
      public int LevelInfosCount {
        get { return result.LevelInfosCount; }
      }
      public global::com.simple.proto.CCArenaLevel GetLevelInfos(int index) {
        return result.GetLevelInfos(index);
      }
      /// <summary>
      /// Throws on a null value; an index outside the list is left to the list's indexer.
      /// </summary>
      public Builder SetLevelInfos(int index, global::com.simple.proto.CCArenaLevel value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.levelInfos_[index] = value;
        return this;
      }
      /// <summary>
      /// The element builder is built at this point, so later changes to builderForValue are not
      /// seen by this message.
      /// </summary>
      public Builder SetLevelInfos(int index, global::com.simple.proto.CCArenaLevel.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.levelInfos_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddLevelInfos(global::com.simple.proto.CCArenaLevel value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.levelInfos_.Add(value);
        return this;
      }
      public Builder AddLevelInfos(global::com.simple.proto.CCArenaLevel.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.levelInfos_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values after the existing entries.
      /// </summary>
      public Builder AddRangeLevelInfos(scg::IEnumerable<global::com.simple.proto.CCArenaLevel> values) {
        PrepareBuilder();
        result.levelInfos_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list but leaves the scalar fields as they are.
      /// </summary>
      public Builder ClearLevelInfos() {
        PrepareBuilder();
        result.levelInfos_.Clear();
        return this;
      }
      
    }
  }
  
}
