/*
 * Holds an immutable Protocol Buffers request with an optional string uid (field 1) and an
 * optional int32 league_id (field 2). Each field has a presence flag. Callers build it through the
 * nested Builder, which shares a read-only instance until the first change and then works on a
 * private copy. Build returns that copy and marks it read-only again. Serialization writes only
 * set fields. Parsing maps each tag, or a field name when the input supplies one, onto the
 * matching field.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCLeagueRankRequest : pb::GeneratedMessageLite<CCLeagueRankRequest, CCLeagueRankRequest.Builder> {
    private CCLeagueRankRequest() { }
    /// <summary>
    /// Shared empty request used as every builder's starting point. Each setter calls
    /// PrepareBuilder first, which replaces it, so it keeps both fields unset.
    /// </summary>
    private static readonly CCLeagueRankRequest defaultInstance = new CCLeagueRankRequest().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for BinarySearch, so "league_id" comes before "uid" even though uid is
    /// field 1.
    /// </summary>
    private static readonly string[] _cCLeagueRankRequestFieldNames = new string[] { "league_id", "uid" };
    /// <summary>
    /// Parallel to the names above, hence 16 before 10. Tag 10 is 1&lt;&lt;3|2, a length-delimited
    /// string; tag 16 is 2&lt;&lt;3|0, a varint.
    /// </summary>
    private static readonly uint[] _cCLeagueRankRequestFieldTags = new uint[] { 16, 10 };
    static CCLeagueRankRequest() {
      // Touching SimpleProto.Descriptor forces that class's static initialization to run first;
      // the comparison result is ignored.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCLeagueRankRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCLeagueRankRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCLeagueRankRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    /// <summary>
    /// Starts as an empty string rather than null, so Uid reads "" while unset.
    /// </summary>
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int LeagueIdFieldNumber = 2;
    private bool hasLeagueId;
    private int leagueId_;
    public bool HasLeagueId {
      get { return hasLeagueId; }
    }
    public int LeagueId {
      get { return leagueId_; }
    }
    
    /// <summary>
    /// Always true, because neither field is required and there is nothing nested to check.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes uid before league_id in field-number order. The names come from the sorted array, so
    /// uid uses index 1 and league_id uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size memo before writing; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _cCLeagueRankRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[1], Uid);
      }
      if (hasLeagueId) {
        output.WriteInt32(2, field_names[0], LeagueId);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. Once computed, the value is reused for the object's
    /// life, so the fields must not change afterwards.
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
    /// A string costs tag + length varint + UTF-8 bytes, so uid "abc" is 1+1+3 = 5. league_id 7
    /// adds 1+1 = 2, for a total of 7. Unset fields add nothing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasLeagueId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, LeagueId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with the hash of each set field. Unset fields do not contribute even if
    /// they hold a value.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasLeagueId) hash ^= leagueId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Requires the same presence flags and, for set fields, equal values. uid set to "" is not
    /// equal to uid unset.
    /// </summary>
    public override bool Equals(object obj) {
      CCLeagueRankRequest other = obj as CCLeagueRankRequest;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasLeagueId != other.hasLeagueId || (hasLeagueId && !leagueId_.Equals(other.leagueId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("league_id", hasLeagueId, leagueId_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload merges its source into a new builder and finishes with BuildParsed.
    /// The registry versions hand the registry on to unknown-field handling.
    /// </summary>
    public static CCLeagueRankRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLeagueRankRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLeagueRankRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCLeagueRankRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCLeagueRankRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLeagueRankRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix before the message bytes, so consecutive requests can be read from
    /// one stream.
    /// </summary>
    public static CCLeagueRankRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCLeagueRankRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCLeagueRankRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCLeagueRankRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The fields are a string and an int, so there is nothing to freeze and the instance is
    /// returned as is.
    /// </summary>
    private CCLeagueRankRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCLeagueRankRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCLeagueRankRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCLeagueRankRequest result;
      
      /// <summary>
      /// Shares the default instance until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Wraps the given request without copying it; marking it read-only makes the first change
      /// copy it.
      /// </summary>
      internal Builder(CCLeagueRankRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change, replaces a shared result with a new instance and merges the old
      /// values into it. The flag is cleared first so that MergeFrom's own PrepareBuilder call does
      /// not recurse.
      /// </summary>
      private CCLeagueRankRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCLeagueRankRequest original = result;
          result = new CCLeagueRankRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCLeagueRankRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default instead of clearing fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares the result only while it is read-only. Otherwise it copies, so the two builders
      /// never hold the same mutable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCLeagueRankRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCLeagueRankRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it read-only. Any later change on this builder
      /// therefore works on a fresh copy.
      /// </summary>
      public override CCLeagueRankRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCLeagueRankRequest) {
          return MergeFrom((CCLeagueRankRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, overwriting values already present. The shared
      /// default is skipped by reference.
      /// </summary>
      public override Builder MergeFrom(CCLeagueRankRequest other) {
        if (other == global::com.simple.proto.CCLeagueRankRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasLeagueId) {
          LeagueId = other.LeagueId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input is exhausted or an end-group tag is reached, then returns the
      /// builder.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the input gives a field name with tag 0, the name is looked up in the sorted
          // array, for example "uid" to index 1 to tag 10. An unknown name goes to unknown-field
          // handling.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCLeagueRankRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCLeagueRankRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare 0 tag cannot name a field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Other tags, such as fields this message does not declare, go to unknown-field
              // handling.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString stores into uid_ by reference and returns whether a value was read,
              // which becomes hasUid.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasLeagueId = input.ReadInt32(ref result.leagueId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasUid {
        get { return result.hasUid; }
      }
      public string Uid {
        get { return result.Uid; }
        set { SetUid(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
      /// unchanged. Any string, including "", marks uid as present.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Drops the presence flag and restores "", so uid is left out on write.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasLeagueId {
        get { return result.hasLeagueId; }
      }
      public int LeagueId {
        get { return result.LeagueId; }
        set { SetLeagueId(value); }
      }
      /// <summary>
      /// Any int, including 0 and negative values, marks league_id as present.
      /// </summary>
      public Builder SetLeagueId(int value) {
        PrepareBuilder();
        result.hasLeagueId = true;
        result.leagueId_ = value;
        return this;
      }
      /// <summary>
      /// Unsets league_id and zeroes it, so LeagueId reads 0 and nothing is written for it.
      /// </summary>
      public Builder ClearLeagueId() {
        PrepareBuilder();
        result.hasLeagueId = false;
        result.leagueId_ = 0;
        return this;
      }
      
    }
  }
  
}
