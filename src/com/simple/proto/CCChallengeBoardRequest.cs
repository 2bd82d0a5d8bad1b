/*
 * Represents a message of two optional strings, uid_my and uid_opp, and reads and writes it in the
 * protocol buffer binary format. Each string has a presence flag, and every size, hash, equality
 * and output step looks at the flag before the value. Building goes through the nested Builder,
 * which shares an immutable instance until its first edit, then edits a private copy that
 * BuildPartial returns. Static ParseFrom overloads push input through a new builder's MergeFrom
 * and end with BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChallengeBoardRequest : pb::GeneratedMessageLite<CCChallengeBoardRequest, CCChallengeBoardRequest.Builder> {
    private CCChallengeBoardRequest() { }
    /// <summary>
    /// Empty message shared by every new builder and skipped by MergeFrom; since builders copy
    /// before editing, its fields stay unset.
    /// </summary>
    private static readonly CCChallengeBoardRequest defaultInstance = new CCChallengeBoardRequest().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order for the binary search in MergeFrom, which here happens to match
    /// field-number order: uid_my pairs with tag 10 and uid_opp with tag 18.
    /// </summary>
    private static readonly string[] _cCChallengeBoardRequestFieldNames = new string[] { "uid_my", "uid_opp" };
    private static readonly uint[] _cCChallengeBoardRequestFieldTags = new uint[] { 10, 18 };
    /// <summary>
    /// Forces SimpleProto's static setup to run first by reading its Descriptor property.
    /// </summary>
    static CCChallengeBoardRequest() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCChallengeBoardRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCChallengeBoardRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCChallengeBoardRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidMyFieldNumber = 1;
    /// <summary>
    /// False until a value is set or parsed; UidMy alone cannot tell an unset field from one set to
    /// "", but this flag can.
    /// </summary>
    private bool hasUidMy;
    private string uidMy_ = "";
    public bool HasUidMy {
      get { return hasUidMy; }
    }
    public string UidMy {
      get { return uidMy_; }
    }
    
    public const int UidOppFieldNumber = 2;
    private bool hasUidOpp;
    private string uidOpp_ = "";
    public bool HasUidOpp {
      get { return hasUidOpp; }
    }
    public string UidOpp {
      get { return uidOpp_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Unset fields produce no bytes, so the default message writes nothing at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCChallengeBoardRequestFieldNames;
      if (hasUidMy) {
        output.WriteString(1, field_names[0], UidMy);
      }
      if (hasUidOpp) {
        output.WriteString(2, field_names[1], UidOpp);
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
    /// Memoized size: for uid_my "abc" with uid_opp unset, ComputeStringSize gives 1 tag byte + 1
    /// length byte + 3 text bytes = 5, which is stored and returned from then on.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUidMy) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UidMy);
      }
      if (hasUidOpp) {
        size += pb::CodedOutputStream.ComputeStringSize(2, UidOpp);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only present fields are mixed in, and XOR makes the order of mixing irrelevant.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUidMy) hash ^= uidMy_.GetHashCode();
      if (hasUidOpp) hash ^= uidOpp_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Both flags must agree; values are compared only when the flag is set, so the leftover text
    /// of an unset field plays no part.
    /// </summary>
    public override bool Equals(object obj) {
      CCChallengeBoardRequest other = obj as CCChallengeBoardRequest;
      if (other == null) return false;
      if (hasUidMy != other.hasUidMy || (hasUidMy && !uidMy_.Equals(other.uidMy_))) return false;
      if (hasUidOpp != other.hasUidOpp || (hasUidOpp && !uidOpp_.Equals(other.uidOpp_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid_my", hasUidMy, uidMy_, writer);
      PrintField("uid_opp", hasUidOpp, uidOpp_, writer);
    }
    
    /// <summary>
    /// All ParseFrom and ParseDelimitedFrom overloads share one route: new builder, MergeFrom on
    /// the input, BuildParsed on the result.
    /// </summary>
    public static CCChallengeBoardRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChallengeBoardRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeBoardRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCChallengeBoardRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeBoardRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChallengeBoardRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeBoardRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCChallengeBoardRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCChallengeBoardRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCChallengeBoardRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing here needs freezing; the instance is returned as it is.
    /// </summary>
    private CCChallengeBoardRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChallengeBoardRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCChallengeBoardRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// When true, result may be referenced elsewhere and must not be edited in place.
      /// </summary>
      private bool resultIsReadOnly;
      private CCChallengeBoardRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCChallengeBoardRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first edit, replaces the shared result with a new instance and merges the old
      /// fields in; the flag goes false before the merge so the merge's own PrepareBuilder call
      /// returns at once.
      /// </summary>
      private CCChallengeBoardRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChallengeBoardRequest original = result;
          result = new CCChallengeBoardRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCChallengeBoardRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared empty message without allocating; the next edit copies again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares the result when it is read-only, otherwise copies it into a new builder so the two
      /// builders never edit one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChallengeBoardRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCChallengeBoardRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands back the current result and flags it shared, so a later SetUidMy on this builder
      /// makes a copy instead of changing the returned message.
      /// </summary>
      public override CCChallengeBoardRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChallengeBoardRequest) {
          return MergeFrom((CCChallengeBoardRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A present field in other overwrites this builder's value; an absent one leaves it. Merging
      /// uid_opp "x" into a builder holding uid_my "a" yields both.
      /// </summary>
      public override Builder MergeFrom(CCChallengeBoardRequest other) {
        if (other == global::com.simple.proto.CCChallengeBoardRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUidMy) {
          UidMy = other.UidMy;
        }
        if (other.HasUidOpp) {
          UidOpp = other.UidOpp;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until input runs out. For name-keyed input the name is found by binary search, for
      /// example "uid_opp" at index 1 becomes tag 18, and is then handled as if it came with that
      /// tag. Unknown names and unknown tags are handed to ParseUnknownField, a bare zero tag
      /// throws, and an end-group tag ends this message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChallengeBoardRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChallengeBoardRequestFieldTags[field_ordinal];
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
              // The bool from ReadString sets the presence flag directly on the private result.
              result.hasUidMy = input.ReadString(ref result.uidMy_);
              break;
            }
            case 18: {
              result.hasUidOpp = input.ReadString(ref result.uidOpp_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasUidMy {
        get { return result.hasUidMy; }
      }
      public string UidMy {
        get { return result.UidMy; }
        set { SetUidMy(value); }
      }
      /// <summary>
      /// Throws on null before PrepareBuilder, so no copy is made for a rejected value; returns the
      /// builder for chaining.
      /// </summary>
      public Builder SetUidMy(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUidMy = true;
        result.uidMy_ = value;
        return this;
      }
      /// <summary>
      /// Restores the unset state: flag false and value "", as in the default message.
      /// </summary>
      public Builder ClearUidMy() {
        PrepareBuilder();
        result.hasUidMy = false;
        result.uidMy_ = "";
        return this;
      }
      
      public bool HasUidOpp {
        get { return result.hasUidOpp; }
      }
      public string UidOpp {
        get { return result.UidOpp; }
        set { SetUidOpp(value); }
      }
      public Builder SetUidOpp(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUidOpp = true;
        result.uidOpp_ = value;
        return this;
      }
      public Builder ClearUidOpp() {
        PrepareBuilder();
        result.hasUidOpp = false;
        result.uidOpp_ = "";
        return this;
      }
      
    }
  }
  
}
