/*
 * Holds one protocol-buffer lite message with six optional scalar fields: an int id, a bool
 * has_unlocked and four int counters, each paired with a presence flag. Instances are built
 * through the nested Builder, which shares a read-only message until the first change and then
 * copies it into a fresh writable one in PrepareBuilder. Static ParseFrom overloads create a
 * Builder, merge the input into it and call BuildParsed. WriteTo and CalcSerializedSize emit or
 * count only the fields whose presence flag is set, and the computed size is cached in the
 * message.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCBingoLevel : pb::GeneratedMessageLite<CCBingoLevel, CCBingoLevel.Builder> {
    /// <summary>
    /// Shared empty message that every new Builder starts from; Builder.MergeFrom(CCBingoLevel)
    /// returns at once when handed this exact reference.
    /// </summary>
    private static readonly CCBingoLevel defaultInstance = new CCBingoLevel().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order ("get_trophy" &lt; "has_unlocked" &lt; "id" &lt; ...) so
    /// Array.BinarySearch in MergeFrom can find a name; the tags array below is parallel, so the
    /// index found for a name selects its tag.
    /// </summary>
    private static readonly string[] _cCBingoLevelFieldNames = new string[] { "get_trophy", "has_unlocked", "id", "lose_games", "sum_games", "win_games" };
    /// <summary>
    /// Each tag is field number shifted left by three with wire type 0 (varint), e.g. id is field
    /// 1, giving 8, and lose_games is field 6, giving 48; these are the same values the parse
    /// switch matches.
    /// </summary>
    private static readonly uint[] _cCBingoLevelFieldTags = new uint[] { 24, 16, 8, 48, 32, 40 };
    
    /// <summary> Field number for the "id" field. </summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Each field keeps a separate presence flag because the value alone cannot tell "never set"
    /// from an explicit 0 or false.
    /// </summary>
    private bool hasId;
    private int id_;
    
    /// <summary> Field number for the "has_unlocked" field. </summary>
    public const int HasUnlockedFieldNumber = 2;
    private bool hasHasUnlocked;
    private bool hasUnlocked_;
    
    /// <summary> Field number for the "get_trophy" field. </summary>
    public const int GetTrophyFieldNumber = 3;
    private bool hasGetTrophy;
    private int getTrophy_;
    
    /// <summary> Field number for the "sum_games" field. </summary>
    public const int SumGamesFieldNumber = 4;
    private bool hasSumGames;
    private int sumGames_;
    
    /// <summary> Field number for the "win_games" field. </summary>
    public const int WinGamesFieldNumber = 5;
    private bool hasWinGames;
    private int winGames_;
    
    /// <summary> Field number for the "lose_games" field. </summary>
    public const int LoseGamesFieldNumber = 6;
    private bool hasLoseGames;
    private int loseGames_;
    
    /// <summary>
    /// -1 marks "not yet computed", since a real encoded size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private, so instances come only from defaultInstance or from Builder.PrepareBuilder.
    /// </summary>
    private CCBingoLevel() { }
    
    static CCBingoLevel() {
      // Reading SimpleProto.Descriptor forces that class's static initialization to run before
      // this type is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    public static CCBingoLevel DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCBingoLevel DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCBingoLevel ThisMessage {
      get { return this; }
    }

    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }

    public bool HasHasUnlocked {
      get { return hasHasUnlocked; }
    }
    public bool HasUnlocked {
      get { return hasUnlocked_; }
    }

    public bool HasGetTrophy {
      get { return hasGetTrophy; }
    }
    public int GetTrophy {
      get { return getTrophy_; }
    }

    public bool HasSumGames {
      get { return hasSumGames; }
    }
    public int SumGames {
      get { return sumGames_; }
    }

    public bool HasWinGames {
      get { return hasWinGames; }
    }
    public int WinGames {
      get { return winGames_; }
    }

    public bool HasLoseGames {
      get { return hasLoseGames; }
    }
    public int LoseGames {
      get { return loseGames_; }
    }

    /// <summary>
    /// Only id is checked, e.g. a message holding just win_games = 3 reports false while one
    /// holding just id = 0 reports true.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order, and each name comes from the sorted names array by its
    /// sorted position, e.g. id uses index 2 and has_unlocked uses index 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _cCBingoLevelFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[2], Id);
      }
      if (hasHasUnlocked) {
        output.WriteBool(2, field_names[1], HasUnlocked);
      }
      if (hasGetTrophy) {
        output.WriteInt32(3, field_names[0], GetTrophy);
      }
      if (hasSumGames) {
        output.WriteInt32(4, field_names[4], SumGames);
      }
      if (hasWinGames) {
        output.WriteInt32(5, field_names[5], WinGames);
      }
      if (hasLoseGames) {
        output.WriteInt32(6, field_names[3], LoseGames);
      }
    }
    
    /// <summary>
    /// Returns the cached size when present; otherwise CalcSerializedSize computes it and stores
    /// it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds tag-plus-value bytes for each present field, e.g. only id = 1 gives 1 tag byte plus 1
    /// varint byte = 2; a negative int32 is encoded as a 10-byte varint, so id = -1 alone gives 11.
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
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, so absent fields add
    /// nothing, which matches Equals ignoring the stored value of an absent field.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasHasUnlocked) hash ^= hasUnlocked_.GetHashCode();
      if (hasGetTrophy) hash ^= getTrophy_.GetHashCode();
      if (hasSumGames) hash ^= sumGames_.GetHashCode();
      if (hasWinGames) hash ^= winGames_.GetHashCode();
      if (hasLoseGames) hash ^= loseGames_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every field has the same presence and, where present, the same
    /// value; a field explicitly set to 0 therefore differs from one never set, while a cleared
    /// field equals one never set.
    /// </summary>
    public override bool Equals(object obj) {
      CCBingoLevel other = obj as CCBingoLevel;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasHasUnlocked != other.hasHasUnlocked || (hasHasUnlocked && !hasUnlocked_.Equals(other.hasUnlocked_))) return false;
      if (hasGetTrophy != other.hasGetTrophy || (hasGetTrophy && !getTrophy_.Equals(other.getTrophy_))) return false;
      if (hasSumGames != other.hasSumGames || (hasSumGames && !sumGames_.Equals(other.sumGames_))) return false;
      if (hasWinGames != other.hasWinGames || (hasWinGames && !winGames_.Equals(other.winGames_))) return false;
      if (hasLoseGames != other.hasLoseGames || (hasLoseGames && !loseGames_.Equals(other.loseGames_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's presence flag with its value so the base PrintField can decide what to
    /// print.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("has_unlocked", hasHasUnlocked, hasUnlocked_, writer);
      PrintField("get_trophy", hasGetTrophy, getTrophy_, writer);
      PrintField("sum_games", hasSumGames, sumGames_, writer);
      PrintField("win_games", hasWinGames, winGames_, writer);
      PrintField("lose_games", hasLoseGames, loseGames_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload follows the same path: new empty Builder, merge the input (with the
    /// registry when given), then BuildParsed.
    /// </summary>
    public static CCBingoLevel ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBingoLevel ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBingoLevel ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCBingoLevel ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCBingoLevel ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBingoLevel ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message from the stream instead of consuming the whole stream.
    /// </summary>
    public static CCBingoLevel ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCBingoLevel ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCBingoLevel ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCBingoLevel ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Returns the same instance unchanged; whether a message may still be written is tracked by
    /// the Builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private CCBingoLevel MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the default instance; ToBuilder() shares this instance until the
    /// first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public static Builder CreateBuilder(CCBingoLevel prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCBingoLevel, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message); every mutating path calls PrepareBuilder first so a shared message is never
      /// written.
      /// </summary>
      private bool resultIsReadOnly;
      private CCBingoLevel result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCBingoLevel cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: allocates a fresh message and copies the present fields into it. The flag
      /// must be cleared before MergeFrom, because MergeFrom and the setters it calls invoke
      /// PrepareBuilder again and would otherwise recurse without end.
      /// </summary>
      private CCBingoLevel PrepareBuilder() {
        if (resultIsReadOnly) {
          CCBingoLevel original = result;
          result = new CCBingoLevel();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCBingoLevel MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of allocating, so the next setter
      /// allocates a new message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied into a fresh
      /// builder so the two never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCBingoLevel DefaultInstanceForType {
        get { return global::com.simple.proto.CCBingoLevel.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking the result read-only means later setters copy it
      /// first, e.g. SetId(1), BuildPartial() returns m, then SetId(2) leaves m with id 1.
      /// </summary>
      public override CCBingoLevel BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are left to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCBingoLevel) {
          return MergeFrom((CCBingoLevel) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields present in other, overwriting the builder's values; fields absent in
      /// other keep whatever the builder already holds. The reference check skips only the shared
      /// default instance, not other empty messages.
      /// </summary>
      public override Builder MergeFrom(CCBingoLevel other) {
        if (other == global::com.simple.proto.CCBingoLevel.DefaultInstance) return this;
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
        return this;
      }

      /// <summary>
      /// Parses with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// PrepareBuilder runs first because the cases below write straight into result's fields;
      /// reading stops when ReadTag reports no further tag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input that names a field instead of numbering it arrives with tag 0; the name is
          // looked up in the sorted names and replaced by its tag, and unknown names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCBingoLevelFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCBingoLevelFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 can only reach the switch when no field name came with it, and that is rejected
          // as an invalid tag.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this merge, so a message read inside a group stops at the
              // group's end.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags that match no case, including a known field number with an unexpected wire
              // type (e.g. tag 10, field 1 with wire type 2), are handed to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each Read call fills the value through ref and its return value becomes the presence
            // flag.
            case 8: {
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
          }
        }
        
        return this;
      }

      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Setters call PrepareBuilder before writing so a shared or already built message is not
      /// changed, and they return this for chaining.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both flag and value to defaults, so the message then equals and hashes
      /// like one where id was never set.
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
      /// Same clear pattern: the flag goes false and the value returns to false, matching a
      /// never-set has_unlocked.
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
      /// <summary>
      /// Last of the six setters; like the others it sets the presence flag together with the
      /// value, so WriteTo and CalcSerializedSize will include lose_games.
      /// </summary>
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
    }
  }
  
}
