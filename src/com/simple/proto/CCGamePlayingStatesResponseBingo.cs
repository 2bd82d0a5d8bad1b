/*
 * Defines an immutable protocol-buffer message with four repeated int32 lists, score_my,
 * score_opp, bingo_my_5x5 and bingo_opp_5x5 as fields 1 to 4, and its Builder. The lists are
 * PopsicleLists that MakeReadOnly freezes when the Builder hands out a message, and readers get
 * read-only wrappers. The Builder shares its starting message until the first change, copies it
 * through PrepareBuilder, and every merge appends to the lists instead of replacing them. Parsing
 * accepts each field either one element per tag or packed, while writing emits one tag per
 * element.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGamePlayingStatesResponseBingo : pb::GeneratedMessageLite<CCGamePlayingStatesResponseBingo, CCGamePlayingStatesResponseBingo.Builder> {
    private CCGamePlayingStatesResponseBingo() { }
    /// <summary>
    /// The shared default has four empty lists, frozen by MakeReadOnly at creation.
    /// </summary>
    private static readonly CCGamePlayingStatesResponseBingo defaultInstance = new CCGamePlayingStatesResponseBingo().MakeReadOnly();
    /// <summary>
    /// Ordinal sorted order, required by the binary search in MergeFrom, puts the bingo names
    /// first. So index 2 is field 1 and index 0 is field 3, not the field-number order.
    /// </summary>
    private static readonly string[] _cCGamePlayingStatesResponseBingoFieldNames = new string[] { "bingo_my_5x5", "bingo_opp_5x5", "score_my", "score_opp" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint), and it
    /// matches the name at the same index. For example, bingo_my_5x5 is field 3 and (3 &lt;&lt; 3)
    /// | 0 = 24.
    /// </summary>
    private static readonly uint[] _cCGamePlayingStatesResponseBingoFieldTags = new uint[] { 24, 32, 8, 16 };
    static CCGamePlayingStatesResponseBingo() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCGamePlayingStatesResponseBingo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGamePlayingStatesResponseBingo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGamePlayingStatesResponseBingo ThisMessage {
      get { return this; }
    }
    
    public const int ScoreMyFieldNumber = 1;
    private pbc::PopsicleList<int> scoreMy_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// The wrapper blocks changes through the returned list. CalcSerializedSize iterates the list
    /// through this property.
    /// </summary>
    public scg::IList<int> ScoreMyList {
      get { return pbc::Lists.AsReadOnly(scoreMy_); }
    }
    public int ScoreMyCount {
      get { return scoreMy_.Count; }
    }
    /// <summary>
    /// index must be below ScoreMyCount.
    /// </summary>
    public int GetScoreMy(int index) {
      return scoreMy_[index];
    }
    
    public const int ScoreOppFieldNumber = 2;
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
    
    public const int BingoMy5X5FieldNumber = 3;
    private pbc::PopsicleList<int> bingoMy5X5_ = new pbc::PopsicleList<int>();
    public scg::IList<int> BingoMy5X5List {
      get { return pbc::Lists.AsReadOnly(bingoMy5X5_); }
    }
    public int BingoMy5X5Count {
      get { return bingoMy5X5_.Count; }
    }
    public int GetBingoMy5X5(int index) {
      return bingoMy5X5_[index];
    }
    
    public const int BingoOpp5X5FieldNumber = 4;
    private pbc::PopsicleList<int> bingoOpp5X5_ = new pbc::PopsicleList<int>();
    public scg::IList<int> BingoOpp5X5List {
      get { return pbc::Lists.AsReadOnly(bingoOpp5X5_); }
    }
    public int BingoOpp5X5Count {
      get { return bingoOpp5X5_.Count; }
    }
    public int GetBingoOpp5X5(int index) {
      return bingoOpp5X5_[index];
    }
    
    /// <summary>
    /// Returns true in every case, so building or parsing never fails the initialization check.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The name indexes follow the sorted array, so field 1 uses field_names[2] and field 3 uses
    /// field_names[0]. Empty lists write nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCGamePlayingStatesResponseBingoFieldNames;
      if (scoreMy_.Count > 0) {
        output.WriteInt32Array(1, field_names[2], scoreMy_);
      }
      if (scoreOpp_.Count > 0) {
        output.WriteInt32Array(2, field_names[3], scoreOpp_);
      }
      if (bingoMy5X5_.Count > 0) {
        output.WriteInt32Array(3, field_names[0], bingoMy5X5_);
      }
      if (bingoOpp5X5_.Count > 0) {
        output.WriteInt32Array(4, field_names[1], bingoOpp5X5_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. A cached value stays in use until something resets it, so it is
    /// correct only while the lists stay as they were.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        // Each element is sized as an int32 varint with no tag. For score_my [5, 300], 5 takes 1
        // byte and 300 takes 2, so dataSize is 3, plus 2 tag bytes gives 5. A negative element
        // takes 10 bytes.
        int dataSize = 0;
        foreach (int element in ScoreMyList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Adds one tag byte per element, which matches the unpacked form WriteInt32Array writes
        // here. Tags 8 to 32 each fit in one varint byte.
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
      {
        int dataSize = 0;
        foreach (int element in BingoMy5X5List) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * bingoMy5X5_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in BingoOpp5X5List) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * bingoOpp5X5_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR ignores order and which list a value sits in, so [1, 2] and [2, 1] hash alike. A pair of
    /// equal values cancels out: [7, 7] hashes like an empty list.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach (int i in scoreMy_)
        hash ^= i.GetHashCode();
      foreach (int i in scoreOpp_)
        hash ^= i.GetHashCode();
      foreach (int i in bingoMy5X5_)
        hash ^= i.GetHashCode();
      foreach (int i in bingoOpp5X5_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Order-sensitive. Each of the four lists must match in count and in every element at the same
    /// position.
    /// </summary>
    public override bool Equals(object obj) {
      CCGamePlayingStatesResponseBingo other = obj as CCGamePlayingStatesResponseBingo;
      if (other == null) return false;
      if (scoreMy_.Count != other.scoreMy_.Count) return false;
      for (int ix = 0; ix < scoreMy_.Count; ix++)
        if (!scoreMy_[ix].Equals(other.scoreMy_[ix])) return false;
      if (scoreOpp_.Count != other.scoreOpp_.Count) return false;
      for (int ix = 0; ix < scoreOpp_.Count; ix++)
        if (!scoreOpp_[ix].Equals(other.scoreOpp_[ix])) return false;
      if (bingoMy5X5_.Count != other.bingoMy5X5_.Count) return false;
      for (int ix = 0; ix < bingoMy5X5_.Count; ix++)
        if (!bingoMy5X5_[ix].Equals(other.bingoMy5X5_[ix])) return false;
      if (bingoOpp5X5_.Count != other.bingoOpp5X5_.Count) return false;
      for (int ix = 0; ix < bingoOpp5X5_.Count; ix++)
        if (!bingoOpp5X5_[ix].Equals(other.bingoOpp5X5_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("score_my", scoreMy_, writer);
      PrintField("score_opp", scoreOpp_, writer);
      PrintField("bingo_my_5x5", bingoMy5X5_, writer);
      PrintField("bingo_opp_5x5", bingoOpp5X5_, writer);
    }
    
    /// <summary>
    /// Each parse overload creates a Builder, merges the input and returns BuildParsed. The
    /// registry variants pass extensionRegistry on for unknown fields.
    /// </summary>
    public static CCGamePlayingStatesResponseBingo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseBingo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseBingo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseBingo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseBingo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseBingo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and parses only that many bytes, so consecutive messages
    /// in one stream can be read one by one.
    /// </summary>
    public static CCGamePlayingStatesResponseBingo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseBingo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseBingo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseBingo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all four lists so the message handed out by BuildPartial cannot be changed through
    /// them.
    /// </summary>
    private CCGamePlayingStatesResponseBingo MakeReadOnly() {
      scoreMy_.MakeReadOnly();
      scoreOpp_.MakeReadOnly();
      bingoMy5X5_.MakeReadOnly();
      bingoOpp5X5_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGamePlayingStatesResponseBingo prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds a message through result, which while resultIsReadOnly is true may be shared with
    /// DefaultInstance, a prototype or an already built message and must be copied before writing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGamePlayingStatesResponseBingo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCGamePlayingStatesResponseBingo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGamePlayingStatesResponseBingo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Runs before each change. A shared result is swapped for a new instance whose lists receive
      /// the old contents through MergeFrom. The flag is cleared first because MergeFrom calls
      /// PrepareBuilder again, and it would otherwise recurse.
      /// </summary>
      private CCGamePlayingStatesResponseBingo PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGamePlayingStatesResponseBingo original = result;
          result = new CCGamePlayingStatesResponseBingo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGamePlayingStatesResponseBingo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing lists in place, so a message already
      /// built keeps its lists.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone. A private one is copied through MergeFrom so
      /// the two builders never share a mutable list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGamePlayingStatesResponseBingo DefaultInstanceForType {
        get { return global::com.simple.proto.CCGamePlayingStatesResponseBingo.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the lists and marks result shared. The next change on this Builder copies first,
      /// leaving the returned message unchanged.
      /// </summary>
      public override CCGamePlayingStatesResponseBingo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGamePlayingStatesResponseBingo) {
          return MergeFrom((CCGamePlayingStatesResponseBingo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Lists are appended, not replaced: merging score_my [1, 2] into a builder holding [3]
      /// leaves [3, 1, 2]. Merging the default instance returns at once.
      /// </summary>
      public override Builder MergeFrom(CCGamePlayingStatesResponseBingo other) {
        if (other == global::com.simple.proto.CCGamePlayingStatesResponseBingo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.scoreMy_.Count != 0) {
          result.scoreMy_.Add(other.scoreMy_);
        }
        if (other.scoreOpp_.Count != 0) {
          result.scoreOpp_.Add(other.scoreOpp_);
        }
        if (other.bingoMy5X5_.Count != 0) {
          result.bingoMy5X5_.Add(other.bingoMy5X5_);
        }
        if (other.bingoOpp5X5_.Count != 0) {
          result.bingoOpp5X5_.Add(other.bingoOpp5X5_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end, appending straight into result's lists after a
      /// single PrepareBuilder call.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is mapped to its tag through the sorted name
          // array. Unknown names are skipped through ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGamePlayingStatesResponseBingoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGamePlayingStatesResponseBingoFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag still unresolved is invalid, so parsing fails with InvalidTag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested in a group. Other unknown
              // tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 carries one varint element of field 1, and tag 10 carries the same field as a
            // length-delimited packed block. ReadInt32Array gets the tag so it can read either
            // form, and both append.
            case 8:
            case 10: {
              input.ReadInt32Array(tag, field_name, result.scoreMy_);
              break;
            }
            case 16:
            case 18: {
              input.ReadInt32Array(tag, field_name, result.scoreOpp_);
              break;
            }
            // The same pairing holds for fields 3 and 4: 24 and 32 are single elements, 26 and 34
            // are packed blocks.
            case 24:
            case 26: {
              input.ReadInt32Array(tag, field_name, result.bingoMy5X5_);
              break;
            }
            case 32:
            case 34: {
              input.ReadInt32Array(tag, field_name, result.bingoOpp5X5_);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Returns the builder's live list after PrepareBuilder, so edits to it go straight into
      /// result. A reference kept past BuildPartial refers to the frozen list of the built message,
      /// not to the copy made by the next change.
      /// </summary>
      public pbc::IPopsicleList<int> ScoreMyList {
        get { return PrepareBuilder().scoreMy_; }
      }
      /// <summary>
      /// Counts and element reads use result directly, so reading never triggers a copy.
      /// </summary>
      public int ScoreMyCount {
        get { return result.ScoreMyCount; }
      }
      public int GetScoreMy(int index) {
        return result.GetScoreMy(index);
      }
      /// <summary>
      /// Overwrites an existing element only. index must already be below ScoreMyCount.
      /// </summary>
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
      /// <summary>
      /// Appends values in enumeration order after any existing elements.
      /// </summary>
      public Builder AddRangeScoreMy(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.scoreMy_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this list, on a private copy, so a message already built keeps its elements.
      /// </summary>
      public Builder ClearScoreMy() {
        PrepareBuilder();
        result.scoreMy_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> ScoreOppList {
        get { return PrepareBuilder().scoreOpp_; }
      }
      public int ScoreOppCount {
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
      
      public pbc::IPopsicleList<int> BingoMy5X5List {
        get { return PrepareBuilder().bingoMy5X5_; }
      }
      public int BingoMy5X5Count {
        get { return result.BingoMy5X5Count; }
      }
      public int GetBingoMy5X5(int index) {
        return result.GetBingoMy5X5(index);
      }
      public Builder SetBingoMy5X5(int index, int value) {
        PrepareBuilder();
        result.bingoMy5X5_[index] = value;
        return this;
      }
      public Builder AddBingoMy5X5(int value) {
        PrepareBuilder();
        result.bingoMy5X5_.Add(value);
        return this;
      }
      public Builder AddRangeBingoMy5X5(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.bingoMy5X5_.Add(values);
        return this;
      }
      public Builder ClearBingoMy5X5() {
        PrepareBuilder();
        result.bingoMy5X5_.Clear();
        return this;
      }
      
      /// <summary>
      /// Builder accessors for bingo_opp_5x5 follow the same copy-before-write pattern as the other
      /// three lists.
      /// </summary>
      public pbc::IPopsicleList<int> BingoOpp5X5List {
        get { return PrepareBuilder().bingoOpp5X5_; }
      }
      public int BingoOpp5X5Count {
        get { return result.BingoOpp5X5Count; }
      }
      public int GetBingoOpp5X5(int index) {
        return result.GetBingoOpp5X5(index);
      }
      public Builder SetBingoOpp5X5(int index, int value) {
        PrepareBuilder();
        result.bingoOpp5X5_[index] = value;
        return this;
      }
      public Builder AddBingoOpp5X5(int value) {
        PrepareBuilder();
        result.bingoOpp5X5_.Add(value);
        return this;
      }
      public Builder AddRangeBingoOpp5X5(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.bingoOpp5X5_.Add(values);
        return this;
      }
      public Builder ClearBingoOpp5X5() {
        PrepareBuilder();
        result.bingoOpp5X5_.Clear();
        return this;
      }
      
    }
  }
  
}
