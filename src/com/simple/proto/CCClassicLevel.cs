/*
 * Holds one record of per-level game statistics as a protocol buffer message with eleven fields,
 * each paired with a presence flag, plus a Builder that creates and edits instances. Messages come
 * from the Builder, whose setters write into a private working instance, or from the ParseFrom
 * overloads, which feed bytes or streams through Builder.MergeFrom and then BuildParsed. The
 * Builder shares its working instance copy-on-write: when seeded from an existing message or after
 * BuildPartial it marks the instance read-only, and the next change copies it first, so built
 * messages are not altered. Serialization, equality, hashing and printing all consider only fields
 * whose presence flag is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

  public sealed class CCClassicLevel : pb::GeneratedMessageLite<CCClassicLevel, CCClassicLevel.Builder> {
    /// <summary>
    /// Shared empty instance with every presence flag false; new builders start from it, Clear
    /// returns to it, and MergeFrom recognises it by reference to skip work.
    /// </summary>
    private static readonly CCClassicLevel defaultInstance = new CCClassicLevel().MakeReadOnly();
    /// <summary>
    /// Proto field names in ordinal sorted order, which the Array.BinarySearch in MergeFrom relies
    /// on; element i pairs with tag i in the next array, so both must be reordered together.
    /// WriteTo also indexes this array by position, for example field_names[6] is "id".
    /// </summary>
    private static readonly string[] _cCClassicLevelFieldNames = new string[] { "ave_ring", "ave_sum_count", "ave_win_count", "continue_count", "get_trophy", "has_unlocked", "id", "is_continue_win", "lose_games", "sum_games", "win_games" };
    /// <summary>
    /// Wire tags are the field number shifted left three bits OR the wire type: id is 1&lt;&lt;3|0
    /// = 8, ave_ring is 8&lt;&lt;3|5 = 69 because floats use the 32-bit fixed type, and
    /// ave_win_count is 11&lt;&lt;3 = 88.
    /// </summary>
    private static readonly uint[] _cCClassicLevelFieldTags = new uint[] { 69, 56, 88, 80, 24, 16, 8, 72, 48, 32, 40 };
    
    /// <summary>
    /// Touching SimpleProto.Descriptor runs that class's static initialization before any
    /// CCClassicLevel is used; the comparison result is discarded.
    /// </summary>
    static CCClassicLevel() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    /// <summary>
    /// Private, so only the static default and the Builder create instances.
    /// </summary>
    private CCClassicLevel() { }
    
    public static CCClassicLevel DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCClassicLevel DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCClassicLevel ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each field below follows one pattern: a field-number constant, a presence flag set only by
    /// the Builder or the parser, and a backing value that reads as its type's default while the
    /// flag is false.
    /// </summary>
    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    /// <summary>
    /// HasHasUnlocked is the presence flag of the has_unlocked field, while HasUnlocked is that
    /// field's value.
    /// </summary>
    public const int HasUnlockedFieldNumber = 2;
    private bool hasHasUnlocked;
    private bool hasUnlocked_;
    public bool HasHasUnlocked {
      get { return hasHasUnlocked; }
    }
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
    
    /// <summary>
    /// AveRing is the only float field; every other field is int32 or bool.
    /// </summary>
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
    /// Field 11 is declared between fields 8 and 9, but WriteTo still emits it last so output
    /// follows field-number order.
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
    
    /// <summary>
    /// Only id is required: a message without it is not initialized even when every other field is
    /// set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in ascending field-number order and skips absent ones entirely, so an empty
    /// message writes nothing. The name passed with each tag is looked up by index in the sorted
    /// name array, for writers that emit named fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _cCClassicLevelFieldNames;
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
        output.WriteInt32(4, field_names[9], SumGames);
      }
      if (hasWinGames) {
        output.WriteInt32(5, field_names[10], WinGames);
      }
      if (hasLoseGames) {
        output.WriteInt32(6, field_names[8], LoseGames);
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
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is zero or more, so an empty message
    /// caches 0.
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
    /// Sums tag bytes plus value bytes for each present field: an int32 such as Id = 1 costs 2
    /// bytes, a bool 2 and the float 5, while a negative int32 takes 10 value bytes. Summing in a
    /// different order from WriteTo does not change the total. The result is cached for good, so
    /// fields must not change after the size is first read.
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
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present value, so absent fields
    /// contribute nothing and messages that Equals accepts hash alike.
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
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence flag and, where present,
    /// the same value; a value left in an absent field is never compared. AveRing uses
    /// float.Equals, so two NaN values compare equal.
    /// </summary>
    public override bool Equals(object obj) {
      CCClassicLevel other = obj as CCClassicLevel;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasHasUnlocked != other.hasHasUnlocked || (hasHasUnlocked && !hasUnlocked_.Equals(other.hasUnlocked_))) return false;
      if (hasGetTrophy != other.hasGetTrophy || (hasGetTrophy && !getTrophy_.Equals(other.getTrophy_))) return false;
      if (hasSumGames != other.hasSumGames || (hasSumGames && !sumGames_.Equals(other.sumGames_))) return false;
      if (hasWinGames != other.hasWinGames || (hasWinGames && !winGames_.Equals(other.winGames_))) return false;
      if (hasLoseGames != other.hasLoseGames || (hasLoseGames && !loseGames_.Equals(other.loseGames_))) return false;
      if (hasAveSumCount != other.hasAveSumCount || (hasAveSumCount && !aveSumCount_.Equals(other.aveSumCount_))) return false;
      if (hasAveRing != other.hasAveRing || (hasAveRing && !aveRing_.Equals(other.aveRing_))) return false;
      if (hasAveWinCount != other.hasAveWinCount || (hasAveWinCount && !aveWinCount_.Equals(other.aveWinCount_))) return false;
      if (hasIsContinueWin != other.hasIsContinueWin || (hasIsContinueWin && !isContinueWin_.Equals(other.isContinueWin_))) return false;
      if (hasContinueCount != other.hasContinueCount || (hasContinueCount && !continueCount_.Equals(other.continueCount_))) return false;
      return true;
    }
    
    /// <summary>
    /// Hands each field with its presence flag to the base PrintField, in field-number order and
    /// under its proto name.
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
    }
    
    /// <summary>
    /// Each ParseFrom overload starts a fresh Builder, merges the input into it and finishes with
    /// BuildParsed, which checks IsInitialized, so input lacking field 1 is rejected.
    /// </summary>
    public static CCClassicLevel ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCClassicLevel ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCClassicLevel ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCClassicLevel ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCClassicLevel ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCClassicLevel ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and parses only that many bytes, so several messages can
    /// be read one after another from one stream.
    /// </summary>
    public static CCClassicLevel ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCClassicLevel ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCClassicLevel ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCClassicLevel ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private CCClassicLevel MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) seed the Builder with this very message rather than a
    /// copy; the copy happens on the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCClassicLevel prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCClassicLevel, Builder> {
      /// <summary>
      /// True while result may be shared, whether it is the default instance, a seed message or a
      /// message already returned by BuildPartial; every mutation goes through PrepareBuilder
      /// first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCClassicLevel result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCClassicLevel cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, replaces it with a fresh private instance and
      /// copies the present fields across. The flag is cleared before MergeFrom so the
      /// PrepareBuilder call inside MergeFrom returns at once instead of recursing; merging from
      /// the default instance copies nothing.
      /// </summary>
      private CCClassicLevel PrepareBuilder() {
        if (resultIsReadOnly) {
          CCClassicLevel original = result;
          result = new CCClassicLevel();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly without PrepareBuilder, so the check does not trigger a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class reaches the working instance through here, so it is made private before
      /// use.
      /// </summary>
      protected override CCClassicLevel MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Swaps in the default instance instead of clearing fields in place, so a message already
      /// built from this builder stays intact.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again as is; a private one is copied field by field so the
      /// two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override CCClassicLevel DefaultInstanceForType {
        get { return global::com.simple.proto.CCClassicLevel.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared before returning it, so later setter calls on this builder copy it and
      /// leave the returned message unchanged. No IsInitialized check is made here.
      /// </summary>
      public override CCClassicLevel BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type fall through to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCClassicLevel) {
          return MergeFrom((CCClassicLevel) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields present in other and keeps the rest: merging a message holding
      /// just SumGames = 7 into one with SumGames = 3 and WinGames = 2 gives SumGames 7 and
      /// WinGames 2. The default instance is skipped by reference since it has no fields set.
      /// </summary>
      public override Builder MergeFrom(CCClassicLevel other) {
        if (other == global::com.simple.proto.CCClassicLevel.DefaultInstance) return this;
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
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag by tag until the input ends or an end-group tag appears, writing straight into
      /// result once PrepareBuilder has made it private. A field seen twice is overwritten, so the
      /// last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some input formats supply a field name with tag 0 instead of a number; the name is
          // mapped to its wire tag through the sorted name array, and names not found are skipped
          // as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCClassicLevelFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCClassicLevelFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name never occurs in valid input.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested inside an enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognised tags go to ParseUnknownField; this message has no member to keep them
              // in.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each read method returns whether a value was read, which becomes the presence
              // flag, and writes the value through the ref into the backing field.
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
            // Tag 69 carries a 4-byte little-endian float rather than a varint.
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
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result without copying; each Set and Clear method calls
      /// PrepareBuilder first and returns the builder so calls can be chained.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 along with the flag so Id reads as the default again; the builder
      /// then fails IsInitialized until an id is set.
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
      /// <summary>
      /// Resets the value to false together with the flag, so the field is both absent and reads
      /// false.
      /// </summary>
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
      /// <summary>
      /// Accepts any float, including NaN and infinities, and stores it as given.
      /// </summary>
      public Builder SetAveRing(float value) {
        PrepareBuilder();
        result.hasAveRing = true;
        result.aveRing_ = value;
        return this;
      }
      public Builder ClearAveRing() {
        PrepareBuilder();
        result.hasAveRing = false;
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
      /// <summary>
      /// No range check applies; a negative count is accepted and serializes as a ten-byte varint.
      /// </summary>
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
    }
  }
  
}

#endregion Designer generated code
