/*
 * Holds one level's record as an immutable protocol buffer message with eleven scalars that each
 * carry a presence flag, plus one repeated int list, and a nested Builder that assembles it. The
 * static ParseFrom overloads create a fresh Builder, feed the input to its MergeFrom tag loop and
 * finish with BuildParsed. The Builder shares an existing message until the first edit, when
 * PrepareBuilder copies it into a private instance. BuildPartial then freezes that instance and
 * hands it out. WriteTo, CalcSerializedSize, Equals, GetHashCode and PrintTo read the has flags,
 * and the first four skip any field whose flag is false.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using System;
using System.Collections.Generic;
using System.IO;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCRushLevel : pb::GeneratedMessageLite<CCRushLevel, CCRushLevel.Builder> {
    /// <summary>
    /// Shared empty message, frozen when the type loads. DefaultInstance returns it, and new or
    /// cleared Builders start from it, so every has flag on it is false.
    /// </summary>
    private static readonly CCRushLevel defaultInstance = new CCRushLevel().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order, which the BinarySearch in the Builder's MergeFrom relies
    /// on; a name added out of order would make lookups miss. WriteTo picks names from here by
    /// index, e.g. index 6 is id.
    /// </summary>
    private static readonly string[] _cCRushLevelFieldNames = new string[] { "ave_ring", "ave_sum_count", "ave_win_count", "continue_count", "get_trophy", "has_unlocked", "id", "is_continue_win", "last_game_scores", "lose_games", "sum_games", "win_games" };
    /// <summary>
    /// Wire tags line up one to one with the names above, each being field number times eight plus
    /// wire type. ave_ring is field 8 as a 32-bit float (type 5), so 8*8+5 = 69; id is field 1 as a
    /// varint, so 8.
    /// </summary>
    private static readonly uint[] _cCRushLevelFieldTags = new uint[] { 69, 56, 88, 80, 24, 16, 8, 72, 96, 48, 32, 40 };
    
    
    
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Presence flag: while it is false, serialization, equality and hashing ignore whatever id_
    /// holds.
    /// </summary>
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int HasUnlockedFieldNumber = 2;
    private bool hasHasUnlocked;
    private bool hasUnlocked_;
    public bool HasHasUnlocked {
      get { return hasHasUnlocked; }
    }
    /// <summary>
    /// The value of the proto field has_unlocked; its presence flag is HasHasUnlocked, not this
    /// property.
    /// </summary>
    public bool HasUnlocked {
      get { return hasUnlocked_; }
    }
    
    public const int GetTrophyFieldNumber = 3;
    private bool hasGetTrophy;
    private int getTrophy_;
    public bool HasGetTrophy {
      get { return hasGetTrophy; }
    }
    public int GetTrophy {
      get { return getTrophy_; }
    }
    
    public const int SumGamesFieldNumber = 4;
    private bool hasSumGames;
    private int sumGames_;
    public bool HasSumGames {
      get { return hasSumGames; }
    }
    public int SumGames {
      get { return sumGames_; }
    }
    
    public const int WinGamesFieldNumber = 5;
    private bool hasWinGames;
    private int winGames_;
    public bool HasWinGames {
      get { return hasWinGames; }
    }
    public int WinGames {
      get { return winGames_; }
    }
    
    public const int LoseGamesFieldNumber = 6;
    private bool hasLoseGames;
    private int loseGames_;
    public bool HasLoseGames {
      get { return hasLoseGames; }
    }
    public int LoseGames {
      get { return loseGames_; }
    }
    
    public const int AveSumCountFieldNumber = 7;
    private bool hasAveSumCount;
    private int aveSumCount_;
    public bool HasAveSumCount {
      get { return hasAveSumCount; }
    }
    public int AveSumCount {
      get { return aveSumCount_; }
    }
    
    public const int AveRingFieldNumber = 8;
    private bool hasAveRing;
    private float aveRing_;
    public bool HasAveRing {
      get { return hasAveRing; }
    }
    public float AveRing {
      get { return aveRing_; }
    }
    
    /// <summary>
    /// Field number 11 is declared between 8 and 9, but WriteTo still emits fields by ascending
    /// number.
    /// </summary>
    public const int AveWinCountFieldNumber = 11;
    private bool hasAveWinCount;
    private int aveWinCount_;
    public bool HasAveWinCount {
      get { return hasAveWinCount; }
    }
    public int AveWinCount {
      get { return aveWinCount_; }
    }
    
    public const int IsContinueWinFieldNumber = 9;
    private bool hasIsContinueWin;
    private bool isContinueWin_;
    public bool HasIsContinueWin {
      get { return hasIsContinueWin; }
    }
    public bool IsContinueWin {
      get { return isContinueWin_; }
    }
    
    public const int ContinueCountFieldNumber = 10;
    private bool hasContinueCount;
    private int continueCount_;
    public bool HasContinueCount {
      get { return hasContinueCount; }
    }
    public int ContinueCount {
      get { return continueCount_; }
    }
    
    public const int LastGameScoresFieldNumber = 12;
    /// <summary>
    /// A repeated field has no presence flag, and an empty list counts as absent. MakeReadOnly
    /// freezes it once the owning message is built.
    /// </summary>
    private pbc::PopsicleList<int> lastGameScores_ = new pbc::PopsicleList<int>();
    public scg::IList<int> LastGameScoresList {
      // Wrapped read-only so callers cannot alter a built message through the returned list.
      get { return pbc::Lists.AsReadOnly(lastGameScores_); }
    }
    public int LastGameScoresCount {
      get { return lastGameScores_.Count; }
    }
    /// <summary>
    /// index must lie within 0 to LastGameScoresCount - 1.
    /// </summary>
    public int GetLastGameScores(int index) {
      return lastGameScores_[index];
    }
    
    public static CCRushLevel DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCRushLevel DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCRushLevel ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Only id is required. A message without id reports false even when every other field is set,
    /// so the default instance is not initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in ascending field-number order, each guarded by its has flag. The index into
    /// field_names picks the matching name, e.g. sum_games is index 10, so named outputs receive
    /// the name alongside the number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCRushLevelFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[6], Id);
      }
      if (hasHasUnlocked) {
        output.WriteBool(2, field_names[5], HasUnlocked);
      }
      if (hasGetTrophy) {
        output.WriteInt32(3, field_names[4], GetTrophy);
      }
      if (hasSumGames) {
        output.WriteInt32(4, field_names[10], SumGames);
      }
      if (hasWinGames) {
        output.WriteInt32(5, field_names[11], WinGames);
      }
      if (hasLoseGames) {
        output.WriteInt32(6, field_names[9], LoseGames);
      }
      if (hasAveSumCount) {
        output.WriteInt32(7, field_names[1], AveSumCount);
      }
      if (hasAveRing) {
        output.WriteFloat(8, field_names[0], AveRing);
      }
      if (hasIsContinueWin) {
        output.WriteBool(9, field_names[7], IsContinueWin);
      }
      if (hasContinueCount) {
        output.WriteInt32(10, field_names[3], ContinueCount);
      }
      if (hasAveWinCount) {
        output.WriteInt32(11, field_names[2], AveWinCount);
      }
      // Scores are written with one tag per element (unpacked form), matching the one tag byte per
      // element counted in CalcSerializedSize; an empty list writes nothing.
      if (lastGameScores_.Count > 0) {
        output.WriteInt32Array(12, field_names[8], lastGameScores_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is zero or more.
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
    /// Adds the tag and value sizes of every present field and caches the total. The order of
    /// additions differs from WriteTo, but the sum is the same. The cache is never reset, so it
    /// stays correct only while the fields are unchanged after the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasHasUnlocked) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, HasUnlocked);
      }
      if (hasGetTrophy) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, GetTrophy);
      }
      if (hasSumGames) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, SumGames);
      }
      if (hasWinGames) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, WinGames);
      }
      if (hasLoseGames) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, LoseGames);
      }
      if (hasAveSumCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, AveSumCount);
      }
      if (hasAveRing) {
        // A float always costs four bytes plus a one-byte tag.
        size += pb::CodedOutputStream.ComputeFloatSize(8, AveRing);
      }
      if (hasAveWinCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, AveWinCount);
      }
      if (hasIsContinueWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(9, IsContinueWin);
      }
      if (hasContinueCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, ContinueCount);
      }
      {
        int dataSize = 0;
        // Each score costs its varint size: 5 takes one byte and 300 takes two. A negative int32
        // takes ten bytes under protobuf's int32 encoding.
        foreach (int element in LastGameScoresList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Adds one tag byte per element, since tag 96 fits in one byte. For scores [5, 300] that
        // gives 3 data bytes + 2 tag bytes = 5.
        size += 1 * lastGameScores_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present value. XOR ignores order, so [1, 2] and
    /// [2, 1] hash alike, and equal pairs cancel, so [7, 7] hashes like an empty list. Equals still
    /// tells these apart, and equal messages always share a hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasHasUnlocked) hash ^= hasUnlocked_.GetHashCode();
      if (hasGetTrophy) hash ^= getTrophy_.GetHashCode();
      if (hasSumGames) hash ^= sumGames_.GetHashCode();
      if (hasWinGames) hash ^= winGames_.GetHashCode();
      if (hasLoseGames) hash ^= loseGames_.GetHashCode();
      if (hasAveSumCount) hash ^= aveSumCount_.GetHashCode();
      if (hasAveRing) hash ^= aveRing_.GetHashCode();
      if (hasAveWinCount) hash ^= aveWinCount_.GetHashCode();
      if (hasIsContinueWin) hash ^= isContinueWin_.GetHashCode();
      if (hasContinueCount) hash ^= continueCount_.GetHashCode();
      foreach(int i in lastGameScores_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCRushLevel other = obj as CCRushLevel;
      if (other == null) return false;
      // Presence must match first, and values are compared only when both sides have the field.
      // Two messages that both lack id are equal here whatever id_ holds.
      if (hasId != other.hasId || hasId && !id_.Equals(other.id_)) return false;
      if (hasHasUnlocked != other.hasHasUnlocked || hasHasUnlocked && !hasUnlocked_.Equals(other.hasUnlocked_)) return false;
      if (hasGetTrophy != other.hasGetTrophy || hasGetTrophy && !getTrophy_.Equals(other.getTrophy_)) return false;
      if (hasSumGames != other.hasSumGames || hasSumGames && !sumGames_.Equals(other.sumGames_)) return false;
      if (hasWinGames != other.hasWinGames || hasWinGames && !winGames_.Equals(other.winGames_)) return false;
      if (hasLoseGames != other.hasLoseGames || hasLoseGames && !loseGames_.Equals(other.loseGames_)) return false;
      if (hasAveSumCount != other.hasAveSumCount || hasAveSumCount && !aveSumCount_.Equals(other.aveSumCount_)) return false;
      // float.Equals treats NaN as equal to NaN, so two messages that both hold NaN in ave_ring
      // compare equal.
      if (hasAveRing != other.hasAveRing || hasAveRing && !aveRing_.Equals(other.aveRing_)) return false;
      if (hasAveWinCount != other.hasAveWinCount || hasAveWinCount && !aveWinCount_.Equals(other.aveWinCount_)) return false;
      if (hasIsContinueWin != other.hasIsContinueWin || hasIsContinueWin && !isContinueWin_.Equals(other.isContinueWin_)) return false;
      if (hasContinueCount != other.hasContinueCount || hasContinueCount && !continueCount_.Equals(other.continueCount_)) return false;
      // Scores must match in length and then in order, element by element.
      if(lastGameScores_.Count != other.lastGameScores_.Count) return false;
      for(int ix=0; ix < lastGameScores_.Count; ix++) {
        if(!lastGameScores_[ix].Equals(other.lastGameScores_[ix])) return false;
      }
      return true;
    }
    
    /// <summary>
    /// Prints in field-number order under the proto field names, handing each value together with
    /// its has flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("has_unlocked", hasHasUnlocked, hasUnlocked_, writer);
      PrintField("get_trophy", hasGetTrophy, getTrophy_, writer);
      PrintField("sum_games", hasSumGames, sumGames_, writer);
      PrintField("win_games", hasWinGames, winGames_, writer);
      PrintField("lose_games", hasLoseGames, loseGames_, writer);
      PrintField("ave_sum_count", hasAveSumCount, aveSumCount_, writer);
      PrintField("ave_ring", hasAveRing, aveRing_, writer);
      PrintField("is_continue_win", hasIsContinueWin, isContinueWin_, writer);
      PrintField("continue_count", hasContinueCount, continueCount_, writer);
      PrintField("ave_win_count", hasAveWinCount, aveWinCount_, writer);
      PrintField("last_game_scores", lastGameScores_, writer);
    }
    #region Lite runtime methods
    #region Static variables
    #endregion
    #region Constructors
    /// <summary>
    /// Private, so instances come only from the static default or from a Builder.
    /// </summary>
    private CCRushLevel() { }
    #endregion
    /// <summary>
    /// Every ParseFrom overload starts a new Builder from the default instance, merges the input
    /// and finishes with BuildParsed. The overloads differ only in input source and extension
    /// registry.
    /// </summary>
    public static CCRushLevel ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRushLevel ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRushLevel ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCRushLevel ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCRushLevel ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRushLevel ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// A length prefix is read first, which lets several messages follow one another in one stream.
    /// </summary>
    public static CCRushLevel ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCRushLevel ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCRushLevel ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCRushLevel ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the score list so the message stays unchanged; the default instance and BuildPartial
    /// both go through here. Scalars need no freezing because only the Builder writes them, and
    /// only on an instance that is not yet read-only.
    /// </summary>
    private CCRushLevel MakeReadOnly() {
      lastGameScores_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCRushLevel prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCRushLevel, Builder> {
      /// <summary>
      /// True while result is shared or already handed out; any edit must then copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCRushLevel result;
      
      /// <summary>
      /// Starts on the shared default, and nothing is copied until a mutator runs.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCRushLevel cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step called by every mutator: if result is shared, a fresh instance replaces
      /// it and MergeFrom copies the old values in, so the shared message is never changed. The
      /// flag is cleared before MergeFrom so that the PrepareBuilder call inside it does not copy
      /// again. For the default instance, MergeFrom returns at once and leaves the fresh blank
      /// instance, which has the same content.
      /// </summary>
      private CCRushLevel PrepareBuilder() {
        if (resultIsReadOnly) {
          CCRushLevel original = result;
          result = new CCRushLevel();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Always yields a private, editable instance through PrepareBuilder.
      /// </summary>
      protected override CCRushLevel MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all edits by pointing back at the shared default; nothing is copied.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again at no cost. An edited one is copied into a new
      /// Builder, so later edits on either Builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCRushLevel DefaultInstanceForType {
        get { return global::com.simple.proto.CCRushLevel.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking result shared and freezing its list means the next
      /// edit through this Builder copies instead of altering the returned message. A second call
      /// without edits returns the same instance.
      /// </summary>
      public override CCRushLevel BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCRushLevel) {
          return MergeFrom((CCRushLevel) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance changes nothing, so it returns early. Scalars set in other
      /// overwrite ours, and unset ones leave ours alone. Scores are appended, so [1] merged with
      /// [2, 3] becomes [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(CCRushLevel other) {
        if (other == global::com.simple.proto.CCRushLevel.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasHasUnlocked) {
          HasUnlocked = other.HasUnlocked;
        }
        if (other.HasGetTrophy) {
          GetTrophy = other.GetTrophy;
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
        if (other.HasAveSumCount) {
          AveSumCount = other.AveSumCount;
        }
        if (other.HasAveRing) {
          AveRing = other.AveRing;
        }
        if (other.HasAveWinCount) {
          AveWinCount = other.AveWinCount;
        }
        if (other.HasIsContinueWin) {
          IsContinueWin = other.IsContinueWin;
        }
        if (other.HasContinueCount) {
          ContinueCount = other.ContinueCount;
        }
        if (other.lastGameScores_.Count != 0) {
          result.lastGameScores_.Add(other.lastGameScores_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives. A scalar seen twice keeps the
      /// last value, while scores accumulate across occurrences.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from named-field input. The name is looked up in the
          // sorted names and replaced by its wire tag, e.g. "win_games" gives 40. Unknown names go
          // to ParseUnknownField, and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCRushLevelFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCRushLevelFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field, so the parse aborts.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops reading and returns the fields read so far. Any other
              // unrecognised tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field through the ref, and its return value becomes the has
              // flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasHasUnlocked = input.ReadBool(ref result.hasUnlocked_);
              break;
            }
            case 24: {
              result.hasGetTrophy = input.ReadInt32(ref result.getTrophy_);
              break;
            }
            case 32: {
              result.hasSumGames = input.ReadInt32(ref result.sumGames_);
              break;
            }
            case 40: {
              result.hasWinGames = input.ReadInt32(ref result.winGames_);
              break;
            }
            case 48: {
              result.hasLoseGames = input.ReadInt32(ref result.loseGames_);
              break;
            }
            case 56: {
              result.hasAveSumCount = input.ReadInt32(ref result.aveSumCount_);
              break;
            }
            case 69: {
              result.hasAveRing = input.ReadFloat(ref result.aveRing_);
              break;
            }
            case 72: {
              result.hasIsContinueWin = input.ReadBool(ref result.isContinueWin_);
              break;
            }
            case 80: {
              result.hasContinueCount = input.ReadInt32(ref result.continueCount_);
              break;
            }
            case 88: {
              result.hasAveWinCount = input.ReadInt32(ref result.aveWinCount_);
              break;
            }
            // Tag 98 is field 12 in packed form (wire type 2) and 96 is the unpacked form. Both
            // are accepted, and ReadInt32Array appends to the list.
            case 98:
            case 96: {
              input.ReadInt32Array(tag, field_name, result.lastGameScores_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Reads result directly without PrepareBuilder, so queries on a shared result never copy it.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Every setter copies a shared result first, then sets the value and its has flag together.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 as well as the flag, so a later read returns 0 just as for an unset
      /// field.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasHasUnlocked {
        get { return result.hasHasUnlocked; }
      }
      public bool HasUnlocked {
        get { return result.HasUnlocked; }
        set { SetHasUnlocked(value); }
      }
      public Builder SetHasUnlocked(bool value) {
        PrepareBuilder();
        result.hasHasUnlocked = true;
        result.hasUnlocked_ = value;
        return this;
      }
      public Builder ClearHasUnlocked() {
        PrepareBuilder();
        result.hasHasUnlocked = false;
        result.hasUnlocked_ = false;
        return this;
      }
      
      public bool HasGetTrophy {
        get { return result.hasGetTrophy; }
      }
      public int GetTrophy {
        get { return result.GetTrophy; }
        set { SetGetTrophy(value); }
      }
      public Builder SetGetTrophy(int value) {
        PrepareBuilder();
        result.hasGetTrophy = true;
        result.getTrophy_ = value;
        return this;
      }
      public Builder ClearGetTrophy() {
        PrepareBuilder();
        result.hasGetTrophy = false;
        result.getTrophy_ = 0;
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
      
      public bool HasAveSumCount {
        get { return result.hasAveSumCount; }
      }
      public int AveSumCount {
        get { return result.AveSumCount; }
        set { SetAveSumCount(value); }
      }
      public Builder SetAveSumCount(int value) {
        PrepareBuilder();
        result.hasAveSumCount = true;
        result.aveSumCount_ = value;
        return this;
      }
      public Builder ClearAveSumCount() {
        PrepareBuilder();
        result.hasAveSumCount = false;
        result.aveSumCount_ = 0;
        return this;
      }
      
      public bool HasAveRing {
        get { return result.hasAveRing; }
      }
      public float AveRing {
        get { return result.AveRing; }
        set { SetAveRing(value); }
      }
      public Builder SetAveRing(float value) {
        PrepareBuilder();
        result.hasAveRing = true;
        result.aveRing_ = value;
        return this;
      }
      public Builder ClearAveRing() {
        PrepareBuilder();
        result.hasAveRing = false;
        // Clearing restores the float default of 0 along with the flag.
        result.aveRing_ = 0F;
        return this;
      }
      
      public bool HasAveWinCount {
        get { return result.hasAveWinCount; }
      }
      public int AveWinCount {
        get { return result.AveWinCount; }
        set { SetAveWinCount(value); }
      }
      public Builder SetAveWinCount(int value) {
        PrepareBuilder();
        result.hasAveWinCount = true;
        result.aveWinCount_ = value;
        return this;
      }
      public Builder ClearAveWinCount() {
        PrepareBuilder();
        result.hasAveWinCount = false;
        result.aveWinCount_ = 0;
        return this;
      }
      
      public bool HasIsContinueWin {
        get { return result.hasIsContinueWin; }
      }
      public bool IsContinueWin {
        get { return result.IsContinueWin; }
        set { SetIsContinueWin(value); }
      }
      public Builder SetIsContinueWin(bool value) {
        PrepareBuilder();
        result.hasIsContinueWin = true;
        result.isContinueWin_ = value;
        return this;
      }
      public Builder ClearIsContinueWin() {
        PrepareBuilder();
        result.hasIsContinueWin = false;
        result.isContinueWin_ = false;
        return this;
      }
      
      public bool HasContinueCount {
        get { return result.hasContinueCount; }
      }
      public int ContinueCount {
        get { return result.ContinueCount; }
        set { SetContinueCount(value); }
      }
      public Builder SetContinueCount(int value) {
        PrepareBuilder();
        result.hasContinueCount = true;
        result.continueCount_ = value;
        return this;
      }
      public Builder ClearContinueCount() {
        PrepareBuilder();
        result.hasContinueCount = false;
        result.continueCount_ = 0;
        return this;
      }
      
      /// <summary>
      /// Forces a private copy and returns the live list, so changes through it go straight into
      /// the message being built.
      /// </summary>
      public pbc::IPopsicleList<int> LastGameScoresList {
        get { return PrepareBuilder().lastGameScores_; }
      }
      public int LastGameScoresCount {
        get { return result.LastGameScoresCount; }
      }
      public int GetLastGameScores(int index) {
        return result.GetLastGameScores(index);
      }
      /// <summary>
      /// Replaces an existing element; index must be within the current count.
      /// </summary>
      public Builder SetLastGameScores(int index, int value) {
        PrepareBuilder();
        result.lastGameScores_[index] = value;
        return this;
      }
      public Builder AddLastGameScores(int value) {
        PrepareBuilder();
        result.lastGameScores_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in order and keeps the existing scores.
      /// </summary>
      public Builder AddRangeLastGameScores(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.lastGameScores_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list; there is no has flag to reset for a repeated field.
      /// </summary>
      public Builder ClearLastGameScores() {
        PrepareBuilder();
        result.lastGameScores_.Clear();
        return this;
      }
    }
    #endregion
    /// <summary>
    /// Reading SimpleProto.Descriptor forces that class's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static CCRushLevel() {
      object.ReferenceEquals(com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
  
  #endregion
  
}
