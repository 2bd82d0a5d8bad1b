/*
 * Carries two ordered lists of CCChallengeLevel messages, challenge_level_my and
 * challenge_level_opp, and converts them to and from the protocol buffer wire format, each element
 * as its own length-delimited entry. The lists have no presence flags: an empty list is simply not
 * written. The nested Builder shares a read-only message until its first change, then edits the
 * lists of a private copy in place. BuildPartial freezes both lists before handing that copy out.
 * A message counts as initialized only when every element of both lists does.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChallengeBoardResponse : pb::GeneratedMessageLite<CCChallengeBoardResponse, CCChallengeBoardResponse.Builder> {
    private CCChallengeBoardResponse() { }
    private static readonly CCChallengeBoardResponse defaultInstance = new CCChallengeBoardResponse().MakeReadOnly();
    /// <summary>
    /// Names sorted for the parser's binary search; both fields hold messages, so their tags carry
    /// wire type 2: 1*8+2 = 10 and 2*8+2 = 18.
    /// </summary>
    private static readonly string[] _cCChallengeBoardResponseFieldNames = new string[] { "challenge_level_my", "challenge_level_opp" };
    private static readonly uint[] _cCChallengeBoardResponseFieldTags = new uint[] { 10, 18 };
    /// <summary>
    /// Reading SimpleProto.Descriptor triggers SimpleProto's static initialization before this type
    /// is used.
    /// </summary>
    static CCChallengeBoardResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCChallengeBoardResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChallengeBoardResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChallengeBoardResponse ThisMessage {
      get { return this; }
    }
    
    public const int ChallengeLevelMyFieldNumber = 1;
    /// <summary>
    /// The message exposes this same list through ChallengeLevelMyList rather than a copy; once
    /// MakeReadOnly has run it no longer accepts changes.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCChallengeLevel> challengeLevelMy_ = new pbc::PopsicleList<global::com.simple.proto.CCChallengeLevel>();
    public scg::IList<global::com.simple.proto.CCChallengeLevel> ChallengeLevelMyList {
      get { return challengeLevelMy_; }
    }
    public int ChallengeLevelMyCount {
      get { return challengeLevelMy_.Count; }
    }
    /// <summary>
    /// Reads straight from the list, so an index outside 0 to Count-1 throws.
    /// </summary>
    public global::com.simple.proto.CCChallengeLevel GetChallengeLevelMy(int index) {
      return challengeLevelMy_[index];
    }
    
    public const int ChallengeLevelOppFieldNumber = 2;
    private pbc::PopsicleList<global::com.simple.proto.CCChallengeLevel> challengeLevelOpp_ = new pbc::PopsicleList<global::com.simple.proto.CCChallengeLevel>();
    public scg::IList<global::com.simple.proto.CCChallengeLevel> ChallengeLevelOppList {
      get { return challengeLevelOpp_; }
    }
    public int ChallengeLevelOppCount {
      get { return challengeLevelOpp_.Count; }
    }
    public global::com.simple.proto.CCChallengeLevel GetChallengeLevelOpp(int index) {
      return challengeLevelOpp_[index];
    }
    
    /// <summary>
    /// Checks each element of the my list, then the opp list, stopping at the first one that is not
    /// initialized; empty lists pass.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.simple.proto.CCChallengeLevel element in ChallengeLevelMyList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCChallengeLevel element in ChallengeLevelOppList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Each non-empty list is written in one call that emits every element with its field's tag and
    /// a length prefix; an empty list writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCChallengeBoardResponseFieldNames;
      if (challengeLevelMy_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], challengeLevelMy_);
      }
      if (challengeLevelOpp_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], challengeLevelOpp_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds ComputeMessageSize per element, which covers its tag, length prefix and body. Two my
    /// elements of 3 bytes each give 2 * (1 + 1 + 3) = 10, and the total is cached.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.simple.proto.CCChallengeLevel element in ChallengeLevelMyList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.simple.proto.CCChallengeLevel element in ChallengeLevelOppList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR makes the hash ignore element order, so [A, B] and [B, A] hash alike though Equals tells
    /// them apart; equal messages still always share a hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach (global::com.simple.proto.CCChallengeLevel i in challengeLevelMy_)
        hash ^= i.GetHashCode();
      foreach (global::com.simple.proto.CCChallengeLevel i in challengeLevelOpp_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must have the same length and match position by position through each element's
    /// Equals; the my list is checked before the opp list.
    /// </summary>
    public override bool Equals(object obj) {
      CCChallengeBoardResponse other = obj as CCChallengeBoardResponse;
      if (other == null) return false;
      if (challengeLevelMy_.Count != other.challengeLevelMy_.Count) return false;
      for (int ix = 0; ix < challengeLevelMy_.Count; ix++)
        if (!challengeLevelMy_[ix].Equals(other.challengeLevelMy_[ix])) return false;
      if (challengeLevelOpp_.Count != other.challengeLevelOpp_.Count) return false;
      for (int ix = 0; ix < challengeLevelOpp_.Count; ix++)
        if (!challengeLevelOpp_[ix].Equals(other.challengeLevelOpp_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("challenge_level_my", challengeLevelMy_, writer);
      PrintField("challenge_level_opp", challengeLevelOpp_, writer);
    }
    
    public static CCChallengeBoardResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChallengeBoardResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeBoardResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChallengeBoardResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeBoardResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChallengeBoardResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeBoardResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChallengeBoardResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeBoardResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChallengeBoardResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists, so once a message is handed out neither its holder nor the builder that
    /// made it can add, remove or replace elements.
    /// </summary>
    private CCChallengeBoardResponse MakeReadOnly() {
      challengeLevelMy_.MakeReadOnly();
      challengeLevelOpp_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChallengeBoardResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChallengeBoardResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared; its lists may then be frozen, so edits must wait for
      /// PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private CCChallengeBoardResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Starts by sharing the prototype; nothing is copied until the first change.
      /// </summary>
      internal Builder(CCChallengeBoardResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The new instance starts with empty, writable lists, and merging the original appends its
      /// elements in order, so the copy holds the same elements without sharing list objects.
      /// </summary>
      private CCChallengeBoardResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChallengeBoardResponse original = result;
          result = new CCChallengeBoardResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCChallengeBoardResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default without allocating; the lists of the message left behind
      /// are not touched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A private result is copied through MergeFrom into a fresh builder, which appends its
      /// elements to new lists; a read-only one is shared.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChallengeBoardResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCChallengeBoardResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the result's lists through MakeReadOnly and flags it shared, so a later Add on
      /// this builder first copies into fresh lists.
      /// </summary>
      public override CCChallengeBoardResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the list-appending merge below; any other type goes to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChallengeBoardResponse) {
          return MergeFrom((CCChallengeBoardResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's elements after this builder's rather than replacing them: 2 my levels here
      /// plus 3 in other leave 5, the original 2 first.
      /// </summary>
      public override Builder MergeFrom(CCChallengeBoardResponse other) {
        if (other == global::com.simple.proto.CCChallengeBoardResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.challengeLevelMy_.Count != 0) {
          result.challengeLevelMy_.Add(other.challengeLevelMy_);
        }
        if (other.challengeLevelOpp_.Count != 0) {
          result.challengeLevelOpp_.Add(other.challengeLevelOpp_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Each entry with tag 10 or 18 is parsed with CCChallengeLevel.DefaultInstance as the
      /// template and appended to its list, so entries for the two fields may be interleaved and
      /// each list keeps its arrival order. Names from name-keyed input map to these tags through
      /// the sorted arrays; anything else goes to ParseUnknownField, a zero tag throws, and an
      /// end-group tag returns.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChallengeBoardResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChallengeBoardResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              input.ReadMessageArray(tag, field_name, result.challengeLevelMy_, global::com.simple.proto.CCChallengeLevel.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.challengeLevelOpp_, global::com.simple.proto.CCChallengeLevel.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Returns the private copy's live list, so edits made through it go straight into the
      /// message being built; after BuildPartial that list is frozen.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCChallengeLevel> ChallengeLevelMyList {
        get { return PrepareBuilder().challengeLevelMy_; }
      }
      /// <summary>
      /// Reads result without PrepareBuilder because counting and reading change nothing.
      /// </summary>
      public int ChallengeLevelMyCount {
        get { return result.ChallengeLevelMyCount; }
      }
      public global::com.simple.proto.CCChallengeLevel GetChallengeLevelMy(int index) {
        return result.GetChallengeLevelMy(index);
      }
      /// <summary>
      /// Replaces the element at index, which must already exist; null is rejected before any copy
      /// is made.
      /// </summary>
      public Builder SetChallengeLevelMy(int index, global::com.simple.proto.CCChallengeLevel value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.challengeLevelMy_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores what builderForValue.Build() returns at the time of this call.
      /// </summary>
      public Builder SetChallengeLevelMy(int index, global::com.simple.proto.CCChallengeLevel.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.challengeLevelMy_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to the end of the list; null is rejected first.
      /// </summary>
      public Builder AddChallengeLevelMy(global::com.simple.proto.CCChallengeLevel value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.challengeLevelMy_.Add(value);
        return this;
      }
      public Builder AddChallengeLevelMy(global::com.simple.proto.CCChallengeLevel.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.challengeLevelMy_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each value in enumeration order after the current elements.
      /// </summary>
      public Builder AddRangeChallengeLevelMy(scg::IEnumerable<global::com.simple.proto.CCChallengeLevel> values) {
        PrepareBuilder();
        result.challengeLevelMy_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the private copy's list; a shared message this builder started from keeps its
      /// elements because PrepareBuilder copies first.
      /// </summary>
      public Builder ClearChallengeLevelMy() {
        PrepareBuilder();
        result.challengeLevelMy_.Clear();
        return this;
      }
      
      /// <summary>
      /// The opp list members mirror the my list ones above, working on challengeLevelOpp_ instead.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCChallengeLevel> ChallengeLevelOppList {
        get { return PrepareBuilder().challengeLevelOpp_; }
      }
      public int ChallengeLevelOppCount {
        get { return result.ChallengeLevelOppCount; }
      }
      public global::com.simple.proto.CCChallengeLevel GetChallengeLevelOpp(int index) {
        return result.GetChallengeLevelOpp(index);
      }
      public Builder SetChallengeLevelOpp(int index, global::com.simple.proto.CCChallengeLevel value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.challengeLevelOpp_[index] = value;
        return this;
      }
      public Builder SetChallengeLevelOpp(int index, global::com.simple.proto.CCChallengeLevel.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.challengeLevelOpp_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChallengeLevelOpp(global::com.simple.proto.CCChallengeLevel value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.challengeLevelOpp_.Add(value);
        return this;
      }
      public Builder AddChallengeLevelOpp(global::com.simple.proto.CCChallengeLevel.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.challengeLevelOpp_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeChallengeLevelOpp(scg::IEnumerable<global::com.simple.proto.CCChallengeLevel> values) {
        PrepareBuilder();
        result.challengeLevelOpp_.Add(values);
        return this;
      }
      public Builder ClearChallengeLevelOpp() {
        PrepareBuilder();
        result.challengeLevelOpp_.Clear();
        return this;
      }
      
    }
  }
  
}
