/*
 * Holds an end-of-game record and converts it to and from the protocol buffer wire format. The
 * record has three single int fields, four repeated int lists and two repeated lists of
 * CCKeyValueIntInt pairs. Messages cannot be changed once built: the nested Builder edits its own
 * copy of a message and freezes it in BuildPartial. Every static ParseFrom overload creates a
 * Builder, merges the input into it and builds the result. Writing, size computation, hashing and
 * equality all walk the fields in field-number order. game_type and game_result must be set before
 * a message counts as initialized.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed partial class CCGameTimeEnd : pb::GeneratedMessageLite<CCGameTimeEnd, CCGameTimeEnd.Builder> {
    /// <summary>
    /// Shared empty instance whose lists are frozen when the type is initialized, so they reject
    /// changes. Builders start from it, and MergeFrom returns at once when handed it.
    /// </summary>
    private static readonly CCGameTimeEnd defaultInstance = new CCGameTimeEnd().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because the parser looks a name up with
    /// Array.BinarySearch. Each name must line up with the tag at the same index in the table
    /// below. Adding a field therefore means inserting into both tables at the same sorted
    /// position.
    /// </summary>
    private static readonly string[] _cCGameTimeEndFieldNames = new string[] { "game_result", "game_type", "id_to_scores_my", "id_to_scores_opp", "pvp_type", "round_count_my", "round_count_opp", "score_my", "score_opp" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits, plus the wire type. game_result
    /// is field 3 with varint type 0, so 3&lt;&lt;3|0 = 24. id_to_scores_my is field 8 with
    /// length-delimited type 2, so 8&lt;&lt;3|2 = 66.
    /// </summary>
    private static readonly uint[] _cCGameTimeEndFieldTags = new uint[] { 24, 8, 66, 74, 16, 32, 40, 48, 56 };
    
    #region Constructors
    /// <summary>
    /// Touching SimpleProto.Descriptor runs that class's static initializer before this type is
    /// used. The comparison result itself is discarded.
    /// </summary>
    static CCGameTimeEnd() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    /// <summary>
    /// Private, so callers get instances only through DefaultInstance, the parse helpers or a
    /// Builder.
    /// </summary>
    private CCGameTimeEnd() { }
    #endregion
    
    public static CCGameTimeEnd DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGameTimeEnd DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGameTimeEnd ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each single-valued field keeps a presence flag beside its value. An explicitly set 0
    /// therefore differs from an absent field in writing, Equals and merging.
    /// </summary>
    public const int GameTypeFieldNumber = 1;
    private bool hasGameType;
    private int gameType_;
    public bool HasGameType {
      get { return hasGameType; }
    }
    public int GameType {
      get { return gameType_; }
    }
    
    public const int PvpTypeFieldNumber = 2;
    private bool hasPvpType;
    private int pvpType_;
    public bool HasPvpType {
      get { return hasPvpType; }
    }
    public int PvpType {
      get { return pvpType_; }
    }
    
    public const int GameResultFieldNumber = 3;
    private bool hasGameResult;
    private int gameResult_;
    public bool HasGameResult {
      get { return hasGameResult; }
    }
    public int GameResult {
      get { return gameResult_; }
    }
    
    public const int RoundCountMyFieldNumber = 4;
    /// <summary>
    /// Repeated ints are exposed through a read-only wrapper. Only the Builder adds to the
    /// underlying list.
    /// </summary>
    private pbc::PopsicleList<int> roundCountMy_ = new pbc::PopsicleList<int>();
    public scg::IList<int> RoundCountMyList {
      get { return pbc::Lists.AsReadOnly(roundCountMy_); }
    }
    public int RoundCountMyCount {
      get { return roundCountMy_.Count; }
    }
    /// <summary>
    /// Reads by position; index must be below RoundCountMyCount.
    /// </summary>
    public int GetRoundCountMy(int index) {
      return roundCountMy_[index];
    }
    
    public const int RoundCountOppFieldNumber = 5;
    private pbc::PopsicleList<int> roundCountOpp_ = new pbc::PopsicleList<int>();
    public scg::IList<int> RoundCountOppList {
      get { return pbc::Lists.AsReadOnly(roundCountOpp_); }
    }
    public int RoundCountOppCount {
      get { return roundCountOpp_.Count; }
    }
    public int GetRoundCountOpp(int index) {
      return roundCountOpp_[index];
    }
    
    public const int ScoreMyFieldNumber = 6;
    private pbc::PopsicleList<int> scoreMy_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ScoreMyList {
      get { return pbc::Lists.AsReadOnly(scoreMy_); }
    }
    public int ScoreMyCount {
      get { return scoreMy_.Count; }
    }
    public int GetScoreMy(int index) {
      return scoreMy_[index];
    }
    
    public const int ScoreOppFieldNumber = 7;
    private pbc::PopsicleList<int> scoreOpp_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ScoreOppList {
      get { return pbc::Lists.AsReadOnly(scoreOpp_); }
    }
    public int ScoreOppCount {
      get { return scoreOpp_.Count; }
    }
    public int GetScoreOpp(int index) {
      return scoreOpp_[index];
    }
    
    public const int IdToScoresMyFieldNumber = 8;
    /// <summary>
    /// Unlike the int lists, the pair lists are returned without the AsReadOnly wrapper. They rely
    /// on MakeReadOnly having frozen the list to reject changes.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt> idToScoresMy_ = new pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt>();
    public scg::IList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresMyList {
      get { return idToScoresMy_; }
    }
    public int IdToScoresMyCount {
      get { return idToScoresMy_.Count; }
    }
    public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresMy(int index) {
      return idToScoresMy_[index];
    }
    
    public const int IdToScoresOppFieldNumber = 9;
    private pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt> idToScoresOpp_ = new pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt>();
    public scg::IList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresOppList {
      get { return idToScoresOpp_; }
    }
    public int IdToScoresOppCount {
      get { return idToScoresOpp_.Count; }
    }
    public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresOpp(int index) {
      return idToScoresOpp_[index];
    }
    
    /// <summary>
    /// Returns false when either required scalar, game_type or game_result, is missing, or when any
    /// nested pair is itself uninitialized. pvp_type and the int lists play no part, so the empty
    /// DefaultInstance reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGameType) return false;
        if (!hasGameResult) return false;
        foreach (global::com.simple.proto.CCKeyValueIntInt element in IdToScoresMyList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCKeyValueIntInt element in IdToScoresOppList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    #region WriteTo, SerializedSize
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first computes and caches the total size before any bytes are
      // written.
      int size = SerializedSize;
      string[] field_names = _cCGameTimeEndFieldNames;
      // Each name is picked by its index in the sorted name table, not by field number. Field 1,
      // game_type, sits at index 1, while field 2, pvp_type, sits at index 4.
      if (hasGameType) {
        output.WriteInt32(1, field_names[1], GameType);
      }
      if (hasPvpType) {
        output.WriteInt32(2, field_names[4], PvpType);
      }
      if (hasGameResult) {
        output.WriteInt32(3, field_names[0], GameResult);
      }
      // An empty list writes nothing. A non-empty one is written element by element under its
      // field number.
      if (roundCountMy_.Count > 0) {
        output.WriteInt32Array(4, field_names[5], roundCountMy_);
      }
      if (roundCountOpp_.Count > 0) {
        output.WriteInt32Array(5, field_names[6], roundCountOpp_);
      }
      if (scoreMy_.Count > 0) {
        output.WriteInt32Array(6, field_names[7], scoreMy_);
      }
      if (scoreOpp_.Count > 0) {
        output.WriteInt32Array(7, field_names[8], scoreOpp_);
      }
      if (idToScoresMy_.Count > 0) {
        output.WriteMessageArray(8, field_names[2], idToScoresMy_);
      }
      if (idToScoresOpp_.Count > 0) {
        output.WriteMessageArray(9, field_names[3], idToScoresOpp_);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. Any other value is returned as is by SerializedSize
    /// and by CalcSerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        // Returns the cached size when there is one and otherwise computes it. CalcSerializedSize
        // repeats the same check, so it can also be called on its own.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded length of every present field and stores the total in
    /// memoizedSerializedSize, so later calls return at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGameType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GameType);
      }
      if (hasPvpType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, PvpType);
      }
      if (hasGameResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, GameResult);
      }
      {
        // Each int element costs its varint length plus one tag byte, since tags 32 through 56 fit
        // in a single byte. For example, roundCountMy_ = [3, 200] gives dataSize 1 + 2 = 3, and
        // the field adds 3 + 2 = 5. A negative int takes ten bytes as a varint.
        int dataSize = 0;
        foreach (int element in RoundCountMyList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // The factor 1 is the tag length per element, which matches one tag per value rather than
        // one packed block.
        size += 1 * roundCountMy_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in RoundCountOppList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * roundCountOpp_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in ScoreMyList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * scoreMy_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in ScoreOppList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * scoreOpp_.Count;
      }
      // ComputeMessageSize adds the tag, the length prefix and the pair's own encoded size for
      // each element.
      foreach (global::com.simple.proto.CCKeyValueIntInt element in IdToScoresMyList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      foreach (global::com.simple.proto.CCKeyValueIntInt element in IdToScoresOppList) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, element);
      }
      // The size is cached only after every field has been added.
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present scalar and every list element. XOR
    /// ignores order, so [1, 2] and [2, 1] in one list give the same hash. The same value in two
    /// different fields also hashes alike, but Equals still tells these cases apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGameType) hash ^= gameType_.GetHashCode();
      if (hasPvpType) hash ^= pvpType_.GetHashCode();
      if (hasGameResult) hash ^= gameResult_.GetHashCode();
      foreach(int i in roundCountMy_)
        hash ^= i.GetHashCode();
      foreach(int i in roundCountOpp_)
        hash ^= i.GetHashCode();
      foreach(int i in scoreMy_)
        hash ^= i.GetHashCode();
      foreach(int i in scoreOpp_)
        hash ^= i.GetHashCode();
      foreach(global::com.simple.proto.CCKeyValueIntInt i in idToScoresMy_)
        hash ^= i.GetHashCode();
      foreach(global::com.simple.proto.CCKeyValueIntInt i in idToScoresOpp_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every presence flag matches and every present scalar
    /// matches. Each list must also have the same length and the same elements in the same order. A
    /// field set to 0 does not equal one left unset.
    /// </summary>
    public override bool Equals(object obj) {
      CCGameTimeEnd other = obj as CCGameTimeEnd;
      if (other == null) return false;
      if (hasGameType != other.hasGameType || (hasGameType && !gameType_.Equals(other.gameType_))) return false;
      if (hasPvpType != other.hasPvpType || (hasPvpType && !pvpType_.Equals(other.pvpType_))) return false;
      if (hasGameResult != other.hasGameResult || (hasGameResult && !gameResult_.Equals(other.gameResult_))) return false;
      // Lengths are compared first, so the element loop can index the other list without going out
      // of range.
      if(roundCountMy_.Count != other.roundCountMy_.Count) return false;
      for (int ix=0; ix < roundCountMy_.Count; ix++) {
        if (!roundCountMy_[ix].Equals(other.roundCountMy_[ix])) return false;
      }
      if(roundCountOpp_.Count != other.roundCountOpp_.Count) return false;
      for (int ix=0; ix < roundCountOpp_.Count; ix++) {
        if (!roundCountOpp_[ix].Equals(other.roundCountOpp_[ix])) return false;
      }
      if(scoreMy_.Count != other.scoreMy_.Count) return false;
      for (int ix=0; ix < scoreMy_.Count; ix++) {
        if (!scoreMy_[ix].Equals(other.scoreMy_[ix])) return false;
      }
      if(scoreOpp_.Count != other.scoreOpp_.Count) return false;
      for (int ix=0; ix < scoreOpp_.Count; ix++) {
        if (!scoreOpp_[ix].Equals(other.scoreOpp_[ix])) return false;
      }
      if(idToScoresMy_.Count != other.idToScoresMy_.Count) return false;
      for (int ix=0; ix < idToScoresMy_.Count; ix++) {
        if (!idToScoresMy_[ix].Equals(other.idToScoresMy_[ix])) return false;
      }
      if(idToScoresOpp_.Count != other.idToScoresOpp_.Count) return false;
      for (int ix=0; ix < idToScoresOpp_.Count; ix++) {
        if (!idToScoresOpp_[ix].Equals(other.idToScoresOpp_[ix])) return false;
      }
      return true;
    }
    
    /// <summary>
    /// Writes each field under its wire name in field-number order, passing the presence flag with
    /// each scalar.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("game_type", hasGameType, gameType_, writer);
      PrintField("pvp_type", hasPvpType, pvpType_, writer);
      PrintField("game_result", hasGameResult, gameResult_, writer);
      PrintField("round_count_my", roundCountMy_, writer);
      PrintField("round_count_opp", roundCountOpp_, writer);
      PrintField("score_my", scoreMy_, writer);
      PrintField("score_opp", scoreOpp_, writer);
      PrintField("id_to_scores_my", idToScoresMy_, writer);
      PrintField("id_to_scores_opp", idToScoresOpp_, writer);
    }
    #region MergeFrom(CodedInputStream input)
    #region Parsing static helpers
    /// <summary>
    /// Each parse helper starts a fresh Builder, merges the input into it and finishes with
    /// BuildParsed. The overloads differ only in the input source and whether an extension registry
    /// is passed.
    /// </summary>
    public static CCGameTimeEnd ParseFrom(pb::ByteString data) {
      return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCGameTimeEnd ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCGameTimeEnd ParseFrom(byte[] data) {
      return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCGameTimeEnd ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCGameTimeEnd ParseFrom(global::System.IO.Stream input) {
      return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCGameTimeEnd ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a varint length prefix and then parse just that many bytes,
    /// so several messages can share one stream.
    /// </summary>
    public static CCGameTimeEnd ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder)CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCGameTimeEnd ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCGameTimeEnd ParseFrom(pb::ICodedInputStream input) {
      return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCGameTimeEnd ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Freezes all six lists in place and returns the same instance, so it can be chained in the
    /// defaultInstance initializer and in BuildPartial. The scalars need no freezing because only
    /// the Builder assigns them.
    /// </summary>
    private CCGameTimeEnd MakeReadOnly() {
      roundCountMy_.MakeReadOnly();
      roundCountOpp_.MakeReadOnly();
      scoreMy_.MakeReadOnly();
      scoreOpp_.MakeReadOnly();
      idToScoresMy_.MakeReadOnly();
      idToScoresOpp_.MakeReadOnly();
      return this;
    }
    #endregion
    
    /// <summary>
    /// CreateBuilder() starts from the empty default. ToBuilder and CreateBuilder(prototype) start
    /// from an existing message, which the builder shares until its first edit.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGameTimeEnd prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CCGameTimeEnd, Builder> {
      /// <summary>
      /// True while result points to an instance the builder must not change: the shared default, a
      /// message passed in, or one already returned by BuildPartial. PrepareBuilder clears it after
      /// copying.
      /// </summary>
      private bool resultIsReadOnly;
      private CCGameTimeEnd result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying it. PrepareBuilder copies on the first change, so
      /// cloneFrom itself is left unchanged.
      /// </summary>
      internal Builder(CCGameTimeEnd cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Rest of Builder
      /// <summary>
      /// Copy-on-write step that every mutating member calls first. The flag is cleared before
      /// MergeFrom(original) because MergeFrom calls PrepareBuilder again; with the flag still set,
      /// that call would copy again and recurse without end. When original is DefaultInstance the
      /// merge returns at once, leaving result as a new empty message.
      /// </summary>
      private CCGameTimeEnd PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGameTimeEnd original = result;
          result = new CCGameTimeEnd();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Checks the current result, which may still be a shared instance, without making a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGameTimeEnd MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared empty default without allocating; the next edit copies again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone. An editable one is copied through
      /// MergeFrom, so later edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGameTimeEnd DefaultInstanceForType {
        get { return global::com.simple.proto.CCGameTimeEnd.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking the required fields. The builder marks itself
      /// read-only again after freezing result, so a later edit copies first and cannot alter the
      /// message already returned. Calling it twice with no edit in between returns the same
      /// instance.
      /// </summary>
      public override CCGameTimeEnd BuildPartial() {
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
        if (other is CCGameTimeEnd) {
          return MergeFrom((CCGameTimeEnd) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalars in other overwrite ours, and unset ones leave ours alone. Lists are appended:
      /// scoreMy_ [1] merged with other's [2, 3] gives [1, 2, 3]. The early return on
      /// DefaultInstance avoids the copy PrepareBuilder would otherwise make.
      /// </summary>
      public override Builder MergeFrom(CCGameTimeEnd other) {
        if (other == global::com.simple.proto.CCGameTimeEnd.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGameType) {
          GameType = other.GameType;
        }
        if (other.HasPvpType) {
          PvpType = other.PvpType;
        }
        if (other.HasGameResult) {
          GameResult = other.GameResult;
        }
        if (other.roundCountMy_.Count != 0) {
          result.roundCountMy_.Add(other.roundCountMy_);
        }
        if (other.roundCountOpp_.Count != 0) {
          result.roundCountOpp_.Add(other.roundCountOpp_);
        }
        if (other.scoreMy_.Count != 0) {
          result.scoreMy_.Add(other.scoreMy_);
        }
        if (other.scoreOpp_.Count != 0) {
          result.scoreOpp_.Add(other.scoreOpp_);
        }
        if (other.idToScoresMy_.Count != 0) {
          result.idToScoresMy_.Add(other.idToScoresMy_);
        }
        if (other.idToScoresOpp_.Count != 0) {
          result.idToScoresOpp_.Add(other.idToScoresOpp_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Copies first, so parsed values land in the builder's own instance. It then reads tags
      /// until the input ends or an end-group tag appears. A scalar field that occurs twice keeps
      /// the last value, while repeated occurrences of a list field append.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name identifies the field by name. The name is looked up
          // in the sorted table and replaced by its tag; for example, "score_my" is found at index
          // 7 and becomes tag 48. Names not in the table go to ParseUnknownField, and the loop
          // moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGameTimeEndFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGameTimeEndFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a field name is invalid and ends parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group. Any other tag
              // not listed here is handled by ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the field, and its return value becomes the
              // presence flag.
              result.hasGameType = input.ReadInt32(ref result.gameType_);
              break;
            }
            case 16: {
              result.hasPvpType = input.ReadInt32(ref result.pvpType_);
              break;
            }
            case 24: {
              result.hasGameResult = input.ReadInt32(ref result.gameResult_);
              break;
            }
            // Both tags map to the same list. 32 is field 4 as single varints and 34 is field 4 as
            // one packed, length-delimited block, so either encoding is read.
            case 34:
            case 32: {
              input.ReadInt32Array(tag, field_name, result.roundCountMy_);
              break;
            }
            case 42:
            case 40: {
              input.ReadInt32Array(tag, field_name, result.roundCountOpp_);
              break;
            }
            case 50:
            case 48: {
              input.ReadInt32Array(tag, field_name, result.scoreMy_);
              break;
            }
            case 58:
            case 56: {
              input.ReadInt32Array(tag, field_name, result.scoreOpp_);
              break;
            }
            // Each occurrence parses one CCKeyValueIntInt, using its DefaultInstance as the
            // template, and appends it to the list.
            case 66: {
              input.ReadMessageArray(tag, field_name, result.idToScoresMy_, global::com.simple.proto.CCKeyValueIntInt.DefaultInstance, extensionRegistry);
              break;
            }
            case 74: {
              input.ReadMessageArray(tag, field_name, result.idToScoresOpp_, global::com.simple.proto.CCKeyValueIntInt.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        // Reached when ReadTag reports no further tag.
        return this;
      }
      
      
      #region Native message fields
      /// <summary>
      /// Presence and value reads go straight to result, so they never trigger a copy.
      /// </summary>
      public bool HasGameType {
        get { return result.hasGameType; }
      }
      public int GameType {
        get { return result.GameType; }
        set { SetGameType(value); }
      }
      /// <summary>
      /// Copies first if the builder is still sharing, then sets both the value and its presence
      /// flag.
      /// </summary>
      public Builder SetGameType(int value) {
        PrepareBuilder();
        result.hasGameType = true;
        result.gameType_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and stores 0, so the field is left out of writing, hashing and Equals.
      /// </summary>
      public Builder ClearGameType() {
        PrepareBuilder();
        result.hasGameType = false;
        result.gameType_ = 0;
        return this;
      }
      
      public bool HasPvpType {
        get { return result.hasPvpType; }
      }
      public int PvpType {
        get { return result.PvpType; }
        set { SetPvpType(value); }
      }
      public Builder SetPvpType(int value) {
        PrepareBuilder();
        result.hasPvpType = true;
        result.pvpType_ = value;
        return this;
      }
      public Builder ClearPvpType() {
        PrepareBuilder();
        result.hasPvpType = false;
        result.pvpType_ = 0;
        return this;
      }
      
      public bool HasGameResult {
        get { return result.hasGameResult; }
      }
      public int GameResult {
        get { return result.GameResult; }
        set { SetGameResult(value); }
      }
      public Builder SetGameResult(int value) {
        PrepareBuilder();
        result.hasGameResult = true;
        result.gameResult_ = value;
        return this;
      }
      public Builder ClearGameResult() {
        PrepareBuilder();
        result.hasGameResult = false;
        result.gameResult_ = 0;
        return this;
      }
      
      /// <summary>
      /// Getting the list forces the copy, so the caller receives the builder's own editable list.
      /// Edits through it change the message being built until BuildPartial freezes it.
      /// </summary>
      public pbc::IPopsicleList<int> RoundCountMyList {
        get { return PrepareBuilder().roundCountMy_; }
      }
      /// <summary>
      /// Count and indexed reads use result directly and make no copy.
      /// </summary>
      public  int RoundCountMyCount {
        get { return result.RoundCountMyCount; }
      }
      public int GetRoundCountMy(int index) {
        return result.GetRoundCountMy(index);
      }
      /// <summary>
      /// index must already exist in the list; this replaces an element and never grows the list.
      /// </summary>
      public Builder SetRoundCountMy(int index, int value) {
        PrepareBuilder();
        result.roundCountMy_[index] = value;
        return this;
      }
      public Builder AddRoundCountMy(int value) {
        PrepareBuilder();
        result.roundCountMy_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends in enumeration order after the elements already present.
      /// </summary>
      public Builder AddRangeRoundCountMy(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.roundCountMy_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's own copy; a message the builder was sharing keeps its elements.
      /// </summary>
      public Builder ClearRoundCountMy() {
        PrepareBuilder();
        result.roundCountMy_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> RoundCountOppList {
        get { return PrepareBuilder().roundCountOpp_; }
      }
      public  int RoundCountOppCount {
        get { return result.RoundCountOppCount; }
      }
      public int GetRoundCountOpp(int index) {
        return result.GetRoundCountOpp(index);
      }
      public Builder SetRoundCountOpp(int index, int value) {
        PrepareBuilder();
        result.roundCountOpp_[index] = value;
        return this;
      }
      public Builder AddRoundCountOpp(int value) {
        PrepareBuilder();
        result.roundCountOpp_.Add(value);
        return this;
      }
      public Builder AddRangeRoundCountOpp(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.roundCountOpp_.Add(values);
        return this;
      }
      public Builder ClearRoundCountOpp() {
        PrepareBuilder();
        result.roundCountOpp_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> ScoreMyList {
        get { return PrepareBuilder().scoreMy_; }
      }
      public  int ScoreMyCount {
        get { return result.ScoreMyCount; }
      }
      public int GetScoreMy(int index) {
        return result.GetScoreMy(index);
      }
      public Builder SetScoreMy(int index, int value) {
        PrepareBuilder();
        result.scoreMy_[index] = value;
        return this;
      }
      public Builder AddScoreMy(int value) {
        PrepareBuilder();
        result.scoreMy_.Add(value);
        return this;
      }
      public Builder AddRangeScoreMy(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.scoreMy_.Add(values);
        return this;
      }
      public Builder ClearScoreMy() {
        PrepareBuilder();
        result.scoreMy_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> ScoreOppList {
        get { return PrepareBuilder().scoreOpp_; }
      }
      public  int ScoreOppCount {
        get { return result.ScoreOppCount; }
      }
      public int GetScoreOpp(int index) {
        return result.GetScoreOpp(index);
      }
      public Builder SetScoreOpp(int index, int value) {
        PrepareBuilder();
        result.scoreOpp_[index] = value;
        return this;
      }
      public Builder AddScoreOpp(int value) {
        PrepareBuilder();
        result.scoreOpp_.Add(value);
        return this;
      }
      public Builder AddRangeScoreOpp(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.scoreOpp_.Add(values);
        return this;
      }
      public Builder ClearScoreOpp() {
        PrepareBuilder();
        result.scoreOpp_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresMyList {
        get { return PrepareBuilder().idToScoresMy_; }
      }
      public  int IdToScoresMyCount {
        get { return result.IdToScoresMyCount; }
      }
      public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresMy(int index) {
        return result.GetIdToScoresMy(index);
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a null argument throws before the builder
      /// makes its copy.
      /// </summary>
      public Builder SetIdToScoresMy(int index, global::com.simple.proto.CCKeyValueIntInt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.idToScoresMy_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the nested builder now and stores the message it returns at index.
      /// </summary>
      public Builder SetIdToScoresMy(int index, global::com.simple.proto.CCKeyValueIntInt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.idToScoresMy_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddIdToScoresMy(global::com.simple.proto.CCKeyValueIntInt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.idToScoresMy_.Add(value);
        return this;
      }
      public Builder AddIdToScoresMy(global::com.simple.proto.CCKeyValueIntInt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.idToScoresMy_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the given pairs after the existing ones, in enumeration order.
      /// </summary>
      public Builder AddRangeIdToScoresMy(scg::IEnumerable<global::com.simple.proto.CCKeyValueIntInt> values) {
        PrepareBuilder();
        result.idToScoresMy_.Add(values);
        return this;
      }
      public Builder ClearIdToScoresMy() {
        PrepareBuilder();
        result.idToScoresMy_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-write access as IdToScoresMyList, for the idToScoresOpp_ list.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresOppList {
        get { return PrepareBuilder().idToScoresOpp_; }
      }
      public  int IdToScoresOppCount {
        get { return result.IdToScoresOppCount; }
      }
      public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresOpp(int index) {
        return result.GetIdToScoresOpp(index);
      }
      public Builder SetIdToScoresOpp(int index, global::com.simple.proto.CCKeyValueIntInt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.idToScoresOpp_[index] = value;
        return this;
      }
      public Builder SetIdToScoresOpp(int index, global::com.simple.proto.CCKeyValueIntInt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.idToScoresOpp_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddIdToScoresOpp(global::com.simple.proto.CCKeyValueIntInt value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.idToScoresOpp_.Add(value);
        return this;
      }
      /// <summary>
      /// Calls Build on the nested builder now and appends the returned message.
      /// </summary>
      public Builder AddIdToScoresOpp(global::com.simple.proto.CCKeyValueIntInt.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.idToScoresOpp_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeIdToScoresOpp(scg::IEnumerable<global::com.simple.proto.CCKeyValueIntInt> values) {
        PrepareBuilder();
        result.idToScoresOpp_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's own copy of this list; a shared source message is left
      /// unchanged.
      /// </summary>
      public Builder ClearIdToScoresOpp() {
        PrepareBuilder();
        result.idToScoresOpp_.Clear();
        return this;
      }
      #endregion
      #endregion
      
    }
    
  }
  
  #endregion
  
}

#endregion Designer generated code
