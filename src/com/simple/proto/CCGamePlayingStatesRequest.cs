/*
 * Defines an immutable protocol-buffer message with one optional string, user_id, as field 1, and
 * its nested Builder. The static ParseFrom overloads create a Builder, merge the input into it and
 * return BuildParsed. The Builder shares whatever message it starts from until the first change,
 * copies it then, and after BuildPartial treats it as shared again, so a message already handed
 * out is not changed by later Builder calls. The serialized size is cached in
 * memoizedSerializedSize once computed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGamePlayingStatesRequest : pb::GeneratedMessageLite<CCGamePlayingStatesRequest, CCGamePlayingStatesRequest.Builder> {
    private CCGamePlayingStatesRequest() { }
    /// <summary>
    /// Shared empty message with user_id absent. New builders start from it, and MergeFrom skips it
    /// by a reference check.
    /// </summary>
    private static readonly CCGamePlayingStatesRequest defaultInstance = new CCGamePlayingStatesRequest().MakeReadOnly();
    /// <summary>
    /// These names must stay in ordinal sorted order because MergeFrom looks them up with
    /// Array.BinarySearch. The tag array below matches them index for index.
    /// </summary>
    private static readonly string[] _cCGamePlayingStatesRequestFieldNames = new string[] { "user_id" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits plus wire type 2, length-delimited: (1
    /// &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _cCGamePlayingStatesRequestFieldTags = new uint[] { 10 };
    /// <summary>
    /// Reading SimpleProto.Descriptor makes the runtime run SimpleProto's type initializer before
    /// this type is used. The comparison result is discarded.
    /// </summary>
    static CCGamePlayingStatesRequest() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCGamePlayingStatesRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGamePlayingStatesRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGamePlayingStatesRequest ThisMessage {
      get { return this; }
    }
    
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value. A user_id set to "" is still written and counts as
    /// present, while an unset one reads as "" with HasUserId false.
    /// </summary>
    private bool hasUserId;
    private string userId_ = "";
    public bool HasUserId {
      get { return hasUserId; }
    }
    public string UserId {
      get { return userId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fills the size cache, then writes field 1 only if it was set, so an unset user_id adds no
    /// bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCGamePlayingStatesRequestFieldNames;
      if (hasUserId) {
        output.WriteString(1, field_names[0], UserId);
      }
    }
    
    /// <summary>
    /// -1 means the size is not computed yet. Any other value is returned unchanged, so the cache
    /// holds only while the message's contents stay as they were.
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
    /// For user_id "abc" this gives one tag byte, one length byte and three data bytes, 5 in all.
    /// With no user_id it gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// An absent value equals only another absent value, so a set "" and an unset field compare
    /// unequal.
    /// </summary>
    public override bool Equals(object obj) {
      CCGamePlayingStatesRequest other = obj as CCGamePlayingStatesRequest;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_id", hasUserId, userId_, writer);
    }
    
    public static CCGamePlayingStatesRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamePlayingStatesRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGamePlayingStatesRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix first and parse only that many bytes, so
    /// several messages can follow one another in a stream.
    /// </summary>
    public static CCGamePlayingStatesRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGamePlayingStatesRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGamePlayingStatesRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCGamePlayingStatesRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGamePlayingStatesRequest prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// While resultIsReadOnly is true, result may be DefaultInstance, a prototype or a message
    /// already built, and it must be copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGamePlayingStatesRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCGamePlayingStatesRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGamePlayingStatesRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Runs before each write. A shared result is replaced by a new instance, and the old
      /// contents are merged into it. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder itself, which would otherwise copy again and recurse.
      /// </summary>
      private CCGamePlayingStatesRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGamePlayingStatesRequest original = result;
          result = new CCGamePlayingStatesRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGamePlayingStatesRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can stay shared by the clone. A private one is copied through MergeFrom,
      /// so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGamePlayingStatesRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCGamePlayingStatesRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so the next write on this Builder copies it and
      /// leaves the returned message as it was.
      /// </summary>
      public override CCGamePlayingStatesRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGamePlayingStatesRequest) {
          return MergeFrom((CCGamePlayingStatesRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance does nothing. A set user_id in other overwrites this
      /// builder's value, and an unset one leaves it alone.
      /// </summary>
      public override Builder MergeFrom(CCGamePlayingStatesRequest other) {
        if (other == global::com.simple.proto.CCGamePlayingStatesRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag arriving with a field name is mapped to its real tag through the sorted
          // name array. Unknown names go to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGamePlayingStatesRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGamePlayingStatesRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that was not resolved by name is invalid, so parsing stops with
            // InvalidTag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it sits inside a group. Any other unknown
              // tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString's return value becomes the presence flag. A second field 1 in the input
              // overwrites the first.
              result.hasUserId = input.ReadString(ref result.userId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public string UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      public Builder SetUserId(string value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
        // unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = "";
        return this;
      }
      
    }
  }
  
}
