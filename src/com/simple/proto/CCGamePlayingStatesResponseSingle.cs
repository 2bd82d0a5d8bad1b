/*
 * Holds a list of 32-bit integers under field number 1 and converts it to and from the protocol
 * buffer wire format. A built message cannot be changed. Its nested Builder works on a private
 * copy, which it creates on the first change, and building freezes that copy and hands it out. The
 * static ParseFrom and ParseDelimitedFrom methods feed the input into a fresh Builder's MergeFrom
 * and then build the result. WriteTo always computes and caches the encoded size before writing,
 * so it and SerializedSize share one cached value.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGamePlayingStatesResponseSingle : pb::GeneratedMessageLite<CCGamePlayingStatesResponseSingle, CCGamePlayingStatesResponseSingle.Builder> {
    private CCGamePlayingStatesResponseSingle() { }
    /// <summary>
    /// Shared empty message whose list is frozen at once. Builders start from it, and MergeFrom
    /// skips it by reference.
    /// </summary>
    private static readonly CCGamePlayingStatesResponseSingle defaultInstance = new CCGamePlayingStatesResponseSingle().MakeReadOnly();
    /// <summary>
    /// Field names map to the tags at the same index when the input names a field. The names must
    /// stay in ordinal order because the parser finds them with a binary search.
    /// </summary>
    private static readonly string[] _cCGamePlayingStatesResponseSingleFieldNames = new string[] { "score_my" };
    /// <summary>
    /// Tag 8 is field 1 shifted left three bits with wire type 0: one varint per element.
    /// </summary>
    private static readonly uint[] _cCGamePlayingStatesResponseSingleFieldTags = new uint[] { 8 };
    static CCGamePlayingStatesResponseSingle() {
      // The comparison result is discarded. Reading SimpleProto.Descriptor only forces that type's
      // static initialization to run before this message is first used.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCGamePlayingStatesResponseSingle DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGamePlayingStatesResponseSingle DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGamePlayingStatesResponseSingle ThisMessage {
      get { return this; }
    }
    
    public const int ScoreMyFieldNumber = 1;
    /// <summary>
    /// The message and its builder share this list. Builder methods change it directly on the
    /// builder's private copy, and MakeReadOnly freezes it when the message is built.
    /// </summary>
    private pbc::PopsicleList<int> scoreMy_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ScoreMyList {
      // Callers get a read-only wrapper, so a built message cannot be changed through this
      // property.
      get { return pbc::Lists.AsReadOnly(scoreMy_); }
    }
    public int ScoreMyCount {
      get { return scoreMy_.Count; }
    }
    public int GetScoreMy(int index) {
      return scoreMy_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned size is not used here.
      CalcSerializedSize();
      string[] field_names = _cCGamePlayingStatesResponseSingleFieldNames;
      // An empty list writes nothing at all, so an empty message encodes to zero bytes.
      if (scoreMy_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], scoreMy_);
      }
    }
    
    /// <summary>
    /// Minus one means the size is not yet computed. Once set, nothing in this class clears it.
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
    /// Each element costs its varint length plus one tag byte. For the list 5, 300: 5 takes one
    /// byte and 300 takes two, so dataSize is 3, and two tag bytes give 5. A negative element takes
    /// ten bytes as a varint.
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
        // One byte per element because tag 8 fits in a single byte. Each element is counted with
        // its own tag rather than as part of one length-prefixed run.
        size += 1 * scoreMy_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Elements are combined with XOR, so the hash ignores order and two equal elements cancel:
      // 3, 3 hashes the same as an empty list. Equals still compares order.
      int hash = GetType().GetHashCode();
      foreach (int i in scoreMy_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCGamePlayingStatesResponseSingle other = obj as CCGamePlayingStatesResponseSingle;
      if (other == null) return false;
      // Lists must have the same length and the same value at every index.
      if (scoreMy_.Count != other.scoreMy_.Count) return false;
      for (int ix = 0; ix < scoreMy_.Count; ix++)
        if (!scoreMy_[ix].Equals(other.scoreMy_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("score_my", scoreMy_, writer);
    }
    
    public static CCGamePlayingStatesResponseSingle ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows the same path: a new builder merges the input, then
      // BuildParsed returns the frozen message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseSingle ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseSingle ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseSingle ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseSingle ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseSingle ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseSingle ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix first, so several messages can follow one another in one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseSingle ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseSingle ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesResponseSingle ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so later changes to it fail. The message has no other mutable state.
    /// </summary>
    private CCGamePlayingStatesResponseSingle MakeReadOnly() {
      scoreMy_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGamePlayingStatesResponseSingle prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGamePlayingStatesResponseSingle, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCGamePlayingStatesResponseSingle result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGamePlayingStatesResponseSingle cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every mutating member calls this before it writes. On first use it swaps the shared result
      /// for a new empty message. It clears the flag before merging, so the nested MergeFrom call
      /// does not make another copy. It then merges the original's elements into the new message.
      /// </summary>
      private CCGamePlayingStatesResponseSingle PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGamePlayingStatesResponseSingle original = result;
          result = new CCGamePlayingStatesResponseSingle();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGamePlayingStatesResponseSingle MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the private copy rather than emptying it, and goes back to the shared default
      /// instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // Two builders can share a read-only result because each copies it before writing. A
        // result that is already being changed must be copied, so the two builders do not edit the
        // same list.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGamePlayingStatesResponseSingle DefaultInstanceForType {
        get { return global::com.simple.proto.CCGamePlayingStatesResponseSingle.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared again, so the next change through this builder starts a new
      /// copy instead of altering the message just returned.
      /// </summary>
      public override CCGamePlayingStatesResponseSingle BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGamePlayingStatesResponseSingle) {
          return MergeFrom((CCGamePlayingStatesResponseSingle) other);
        } else {
          // Messages of another type are handed to the base class.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCGamePlayingStatesResponseSingle other) {
        // Merging the default instance, found by reference, does nothing and avoids making a copy.
        if (other == global::com.simple.proto.CCGamePlayingStatesResponseSingle.DefaultInstance) return this;
        PrepareBuilder();
        if (other.scoreMy_.Count != 0) {
          // Repeated values are appended, not replaced: merging 1, 2 into a builder holding 3
          // gives 3, 1, 2.
          result.scoreMy_.Add(other.scoreMy_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The copy is made before reading, so parsed values land in this builder's own list.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name means the input identified the field by name. The name is
          // mapped to its tag, and names not found go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGamePlayingStatesResponseSingleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGamePlayingStatesResponseSingleFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops reading and returns the builder as it stands.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 carries one element, and tag 10 (field 1, wire type 2) carries a
            // length-prefixed run of elements. ReadInt32Array handles both and is given the tag to
            // tell them apart, appending to the list.
            case 8:
            case 10: {
              input.ReadInt32Array(tag, field_name, result.scoreMy_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public pbc::IPopsicleList<int> ScoreMyList {
        // Makes the copy first, then returns the builder's own mutable list, so changes through it
        // go straight into the message being built.
        get { return PrepareBuilder().scoreMy_; }
      }
      public int ScoreMyCount {
        // Reading does not need a private copy, so this goes to result without PrepareBuilder.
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
        // Appends every value of the sequence in order and keeps the existing elements.
        result.scoreMy_.Add(values);
        return this;
      }
      public Builder ClearScoreMy() {
        PrepareBuilder();
        result.scoreMy_.Clear();
        return this;
      }
      
    }
  }
  
}
