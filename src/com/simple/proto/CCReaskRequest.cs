/*
 * Wraps a SimpleProto message with one optional integer field and reads and writes it in protobuf
 * binary form. Callers get instances from ParseFrom or from a Builder. The Builder either holds a
 * shared message or a private copy, copies on the first change, and shares again after
 * BuildPartial. The presence flag hasAskResType controls writing, size, equality, hashing and
 * printing. An unset field and a field set to 0 therefore differ everywhere except the AskResType
 * getter.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCReaskRequest : pb::GeneratedMessageLite<CCReaskRequest, CCReaskRequest.Builder> {
    private CCReaskRequest() { }
    /// <summary>
    /// Empty shared instance. Builders start from it, and MergeFrom skips it by reference.
    /// </summary>
    private static readonly CCReaskRequest defaultInstance = new CCReaskRequest().MakeReadOnly();
    /// <summary>
    /// A one-entry array still serves the binary search in MergeFrom. A second field would need its
    /// name in ordinal order and its tag at the matching index of the tag array.
    /// </summary>
    private static readonly string[] _cCReaskRequestFieldNames = new string[] { "ask_res_type" };
    /// <summary>
    /// 8 is field 1 with wire type 0 (varint): 1&lt;&lt;3|0.
    /// </summary>
    private static readonly uint[] _cCReaskRequestFieldTags = new uint[] { 8 };
    static CCReaskRequest() {
      // Touches SimpleProto.Descriptor so that class is initialized before this one is used; the
      // result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCReaskRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCReaskRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCReaskRequest ThisMessage {
      get { return this; }
    }
    
    public const int AskResTypeFieldNumber = 1;
    /// <summary>
    /// Separates "never set" from "set to 0", which the value alone cannot do.
    /// </summary>
    private bool hasAskResType;
    private int askResType_;
    public bool HasAskResType {
      get { return hasAskResType; }
    }
    public int AskResType {
      get { return askResType_; }
    }
    
    /// <summary>
    /// Nothing is required, so any instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the size before writing. The field is written only when it is present.
      CalcSerializedSize();
      string[] field_names = _cCReaskRequestFieldNames;
      if (hasAskResType) {
        output.WriteInt32(1, field_names[0], AskResType);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; computed sizes are 0 or more.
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
    /// Tag byte plus varint length of the value. AskResType = 150 needs 8 bits, and a varint
    /// carries 7 bits per byte, so it takes 1 + 2 = 3 bytes. An absent field gives 0. The sum is
    /// cached for later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasAskResType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, AskResType);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The type hash, XORed with the value only when it is present, so an unset field and a field
    /// set to 0 produce the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasAskResType) hash ^= askResType_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCReaskRequest other = obj as CCReaskRequest;
      if (other == null) return false;
      // The flags must match, and the values are compared only when both are set.
      if (hasAskResType != other.hasAskResType || (hasAskResType && !askResType_.Equals(other.askResType_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ask_res_type", hasAskResType, askResType_, writer);
    }
    
    public static CCReaskRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCReaskRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCReaskRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCReaskRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCReaskRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCReaskRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCReaskRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix before the message body, so one stream can hold several messages
      // back to back.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCReaskRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCReaskRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCReaskRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Hands back the same instance; sharing is tracked by the builder's flag, not by the message.
    /// </summary>
    private CCReaskRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCReaskRequest prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Holds the message under construction, either shared with others (read-only) or owned
    /// privately.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCReaskRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCReaskRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCReaskRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Each mutating call goes through here first. A shared result is swapped for a new instance,
      /// and the old contents are merged in. The flag is cleared before that merge because
      /// MergeFrom calls back into PrepareBuilder.
      /// </summary>
      private CCReaskRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCReaskRequest original = result;
          result = new CCReaskRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCReaskRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Reverts to the shared default; no instance is allocated until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result. A private one is duplicated by merging so the clones stay
      /// independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCReaskRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCReaskRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared. Later changes through this builder copy first and do
      /// not alter the returned message.
      /// </summary>
      public override CCReaskRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCReaskRequest) {
          return MergeFrom((CCReaskRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCReaskRequest other) {
        // The default holds nothing to merge, so it is skipped before any copy is made. AskResType
        // is copied only when other has it set.
        if (other == global::com.simple.proto.CCReaskRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAskResType) {
          AskResType = other.AskResType;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until input ends or an end-group tag returns control to an enclosing
      /// reader. A repeated tag 8 overwrites the earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the field came by name. The sorted name table turns it
          // into tag 8, and an unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCReaskRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCReaskRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 cannot name a field, so the stream is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends this message when it was encoded as a group. Any other tag goes to
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The value lands in the private copy, and whether ReadInt32 succeeded sets the
              // presence flag.
              result.hasAskResType = input.ReadInt32(ref result.askResType_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasAskResType {
        get { return result.hasAskResType; }
      }
      public int AskResType {
        // Reads without PrepareBuilder, so it never triggers a copy.
        get { return result.AskResType; }
        set { SetAskResType(value); }
      }
      public Builder SetAskResType(int value) {
        PrepareBuilder();
        result.hasAskResType = true;
        result.askResType_ = value;
        return this;
      }
      /// <summary>
      /// Both the flag and the value are reset, so the message matches a fresh one again.
      /// </summary>
      public Builder ClearAskResType() {
        PrepareBuilder();
        result.hasAskResType = false;
        result.askResType_ = 0;
        return this;
      }
      
    }
  }
  
}
