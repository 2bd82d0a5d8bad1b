/*
 * Defines a read-only protocol buffer lite message that holds two repeated 32-bit integer lists,
 * score_my as field 1 and score_opp as field 2, along with a Builder that assembles it. The static
 * ParseFrom overloads create a Builder, merge the input into it and freeze the result. ToBuilder
 * and CreateBuilder(prototype) go the other way, wrapping an existing message without copying it.
 * The Builder shares its source until the first edit and then copies it, so a built message is
 * never changed afterwards. Writing emits each list element with its own tag and caches the total
 * byte count.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGamePlayingStatesResponseHuiHe : pb::GeneratedMessageLite<CCGamePlayingStatesResponseHuiHe, CCGamePlayingStatesResponseHuiHe.Builder> {
    private CCGamePlayingStatesResponseHuiHe() { }
    private static readonly CCGamePlayingStatesResponseHuiHe defaultInstance = new CCGamePlayingStatesResponseHuiHe().MakeReadOnly();
    /// <summary>
    /// MergeFrom looks names up with Array.BinarySearch, so they must stay in ordinal sorted order
    /// ("score_my" sorts before "score_opp"). Each name maps to the tag at the same index in the
    /// array below.
    /// </summary>
    private static readonly string[] _cCGamePlayingStatesResponseHuiHeFieldNames = new string[] { "score_my", "score_opp" };
    /// <summary>
    /// Each tag is the field number shifted left by three plus wire type 0 (varint), so field 1
    /// gives 8 and field 2 gives 16.
    /// </summary>
    private static readonly uint[] _cCGamePlayingStatesResponseHuiHeFieldTags = new uint[] { 8, 16 };
    static CCGamePlayingStatesResponseHuiHe() {
      // Reading the descriptor forces SimpleProto's static initialization before this type is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCGamePlayingStatesResponseHuiHe DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGamePlayingStatesResponseHuiHe DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGamePlayingStatesResponseHuiHe ThisMessage {
      get { return this; }
    }
    
    public const int ScoreMyFieldNumber = 1;
    /// <summary>
    /// While building, the Builder edits this storage directly; MakeReadOnly freezes it once the
    /// message is built.
    /// </summary>
    private pbc::PopsicleList<int> scoreMy_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ScoreMyList {
      // Callers get a read-only view, so the message's list cannot be changed through this
      // property.
      get { return pbc::Lists.AsReadOnly(scoreMy_); }
    }
    public int ScoreMyCount {
      get { return scoreMy_.Count; }
    }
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
    
    public override bool IsInitialized {
      get {
        // No field is required, so every instance counts as initialized, including an empty one.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called first only to fill the size cache; the returned count is not used here.
      CalcSerializedSize();
      string[] field_names = _cCGamePlayingStatesResponseHuiHeFieldNames;
      // An empty list writes nothing, so a message with both lists empty serializes to zero bytes.
      if (scoreMy_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], scoreMy_);
      }
      if (scoreOpp_.Count > 0) {
        output.WriteInt32Array(2, field_names[1], scoreOpp_);
      }
    }
    
    /// <summary>
    /// A value of -1 marks the size as not yet computed; any other value is returned as is.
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
    /// Counts one tag byte plus the varint length of each element. For example, score_my [1, 300]
    /// with an empty score_opp gives (1 + 2) + 2 = 5 bytes, and a negative value takes ten varint
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int dataSize = 0;
        foreach (int element in ScoreMyList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Each element carries its own one-byte tag, because fields 1 and 2 fit in a single tag
        // byte and the size is counted per element.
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
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in every element, so element order does not matter:
      // [1, 2] and [2, 1] hash alike, and [5, 5] hashes like two empty lists.
      int hash = GetType().GetHashCode();
      foreach (int i in scoreMy_)
        hash ^= i.GetHashCode();
      foreach (int i in scoreOpp_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equality depends on order: the lists must match in length and element by element, so [1, 2]
    /// and [2, 1] are unequal even though their hashes agree. Null or any other type also compares
    /// unequal.
    /// </summary>
    public override bool Equals(object obj) {
      CCGamePlayingStatesResponseHuiHe other = obj as CCGamePlayingStatesResponseHuiHe;
      if (other == null) return false;
      if (scoreMy_.Count != other.scoreMy_.Count) return false;
      for (int ix = 0; ix < scoreMy_.Count; ix++)
        if (!scoreMy_[ix].Equals(other.scoreMy_[ix])) return false;
      if (scoreOpp_.Count != other.scoreOpp_.Count) return false;
      for (int ix = 0; ix < scoreOpp_.Count; ix++)
        if (!scoreOpp_[ix].Equals(other.scoreOpp_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("score_my", scoreMy_, writer);
      PrintField("score_opp", scoreOpp_, writer);
    }
    
    public static CCGamePlayingStatesResponseHuiHe ParseFrom(pb::ByteString data) {
      // Each overload starts from an empty Builder, merges the input and calls BuildParsed, so the
      // returned message is already frozen.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseHuiHe ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseHuiHe ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseHuiHe ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseHuiHe ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseHuiHe ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseHuiHe ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited variants read a length prefix first and stop after that many bytes, so
      // several messages can follow each other in one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseHuiHe ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseHuiHe ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseHuiHe ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns the same instance; used for the default instance and
    /// by BuildPartial.
    /// </summary>
    private CCGamePlayingStatesResponseHuiHe MakeReadOnly() {
      scoreMy_.MakeReadOnly();
      scoreOpp_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new Builder shares the prototype until its first edit, so creating one copies nothing.
    /// </summary>
    public static Builder CreateBuilder(CCGamePlayingStatesResponseHuiHe prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGamePlayingStatesResponseHuiHe, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result is shared with a message that must not change: the default instance, a
      /// prototype, or a message already built. Any edit must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private CCGamePlayingStatesResponseHuiHe result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGamePlayingStatesResponseHuiHe cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: on the first edit after sharing, it swaps in a fresh message and
      /// copies the old contents into it. The flag is cleared before MergeFrom, because MergeFrom
      /// calls PrepareBuilder again and would otherwise recurse without end for any non-default
      /// original.
      /// </summary>
      private CCGamePlayingStatesResponseHuiHe PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGamePlayingStatesResponseHuiHe original = result;
          result = new CCGamePlayingStatesResponseHuiHe();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result without copying, since the check changes nothing.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGamePlayingStatesResponseHuiHe MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops pending edits by pointing back at the shared empty default; no list is actually
      /// cleared.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. An unfrozen one is copied into a new Builder
      /// so that the two builders never edit the same lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGamePlayingStatesResponseHuiHe DefaultInstanceForType {
        get { return global::com.simple.proto.CCGamePlayingStatesResponseHuiHe.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and marks it shared, so the returned message stays unchanged when this
      /// Builder is edited later. Calling it again without edits returns the same instance.
      /// </summary>
      public override CCGamePlayingStatesResponseHuiHe BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGamePlayingStatesResponseHuiHe) {
          return MergeFrom((CCGamePlayingStatesResponseHuiHe) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCGamePlayingStatesResponseHuiHe other) {
        // The reference check against the empty default skips all work for that case.
        if (other == global::com.simple.proto.CCGamePlayingStatesResponseHuiHe.DefaultInstance) return this;
        PrepareBuilder();
        if (other.scoreMy_.Count != 0) {
          // Merging appends rather than replaces: a builder holding score_my [1] merged with [2,
          // 3] ends with [1, 2, 3].
          result.scoreMy_.Add(other.scoreMy_);
        }
        if (other.scoreOpp_.Count != 0) {
          result.scoreOpp_.Add(other.scoreOpp_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes an enclosing group. In both
      /// cases it returns with the parsed values appended to the current lists.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag together with a name means the input identifies fields by name. The name is
          // turned into its tag, and an unknown name is handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGamePlayingStatesResponseHuiHeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGamePlayingStatesResponseHuiHeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is never valid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Fields other than 1 and 2 go to ParseUnknownField, and the loop continues.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8:
            // Tag 8 is a single varint and tag 10 is the packed, length-delimited form of field 1;
            // both append to the same list.
            case 10: {
              input.ReadInt32Array(tag, field_name, result.scoreMy_);
              break;
            }
            case 16:
            case 18: {
              input.ReadInt32Array(tag, field_name, result.scoreOpp_);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Returns the Builder's live list after copy-on-write, so edits made through it change the
      /// message being built.
      /// </summary>
      public pbc::IPopsicleList<int> ScoreMyList {
        get { return PrepareBuilder().scoreMy_; }
      }
      public int ScoreMyCount {
        // Reads without copying; the count is the same whether or not result is still shared.
        get { return result.ScoreMyCount; }
      }
      public int GetScoreMy(int index) {
        return result.GetScoreMy(index);
      }
      /// <summary>
      /// The index must be below the current count. The list is copied first if it is still shared.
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
      /// Appends every value of the sequence, in order, after the existing ones.
      /// </summary>
      public Builder AddRangeScoreMy(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.scoreMy_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only score_my; score_opp is kept.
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
      
    }
  }
  
}
