/*
 * Holds a request with an optional string uid and an optional bool watched_video as an immutable
 * message, plus a Builder that creates it, merges into it and parses it. Static ParseFrom
 * overloads create a Builder, run the input through its tag loop in MergeFrom and return the built
 * message. WriteTo emits only the fields whose presence flag is set. The Builder shares a message
 * until it is changed and then copies it in PrepareBuilder, so messages it has returned keep their
 * values.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCSevenDailyBonusRequest : pb::GeneratedMessageLite<CCSevenDailyBonusRequest, CCSevenDailyBonusRequest.Builder> {
    private CCSevenDailyBonusRequest() { }
    private static readonly CCSevenDailyBonusRequest defaultInstance = new CCSevenDailyBonusRequest().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for the binary search in the stream MergeFrom and pair by index
    /// with the tags below: "uid" maps to 10 and "watched_video" to 16.
    /// </summary>
    private static readonly string[] _cCSevenDailyBonusRequestFieldNames = new string[] { "uid", "watched_video" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, length-delimited for the string; tag 16 is field 2 with
    /// wire type 0, varint for the bool.
    /// </summary>
    private static readonly uint[] _cCSevenDailyBonusRequestFieldTags = new uint[] { 10, 16 };
    /// <summary>
    /// Reading SimpleProto.Descriptor makes that class's static initialization run first; the
    /// comparison's result is discarded.
    /// </summary>
    static CCSevenDailyBonusRequest() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCSevenDailyBonusRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCSevenDailyBonusRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCSevenDailyBonusRequest ThisMessage {
      get { return this; }
    }
    
    public const int UidFieldNumber = 1;
    private bool hasUid;
    /// <summary>
    /// Starts non-null, so Uid on an instance with no uid returns this initial value rather than
    /// null. HasUid is the only way to tell an unset uid from one set to the same text.
    /// </summary>
    private string uid_ = "";
    public bool HasUid {
      get { return hasUid; }
    }
    public string Uid {
      get { return uid_; }
    }
    
    public const int WatchedVideoFieldNumber = 2;
    private bool hasWatchedVideo;
    private bool watchedVideo_;
    public bool HasWatchedVideo {
      get { return hasWatchedVideo; }
    }
    public bool WatchedVideo {
      get { return watchedVideo_; }
    }
    
    /// <summary>
    /// Neither field is required, so every instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes uid and then watched_video, each only if present, after filling the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _cCSevenDailyBonusRequestFieldNames;
      if (hasUid) {
        output.WriteString(1, field_names[0], Uid);
      }
      if (hasWatchedVideo) {
        output.WriteBool(2, field_names[1], WatchedVideo);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not computed. The cached value is kept for the life of the message,
    /// whose fields do not change after the Builder returns it.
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
    /// A string costs its tag, a length varint and its UTF-8 bytes; a bool costs its tag plus one
    /// byte. For example, uid "abc" (1 + 1 + 3) with watched_video true (1 + 1) gives 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUid) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Uid);
      }
      if (hasWatchedVideo) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, WatchedVideo);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the hash of each present field into the type's hash. Absent fields add nothing, so
    /// equal messages hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUid) hash ^= uid_.GetHashCode();
      if (hasWatchedVideo) hash ^= watchedVideo_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when both presence flags match and the present values match. Uid uses string
    /// Equals, which is ordinal, so letter case matters.
    /// </summary>
    public override bool Equals(object obj) {
      CCSevenDailyBonusRequest other = obj as CCSevenDailyBonusRequest;
      if (other == null) return false;
      if (hasUid != other.hasUid || (hasUid && !uid_.Equals(other.uid_))) return false;
      if (hasWatchedVideo != other.hasWatchedVideo || (hasWatchedVideo && !watchedVideo_.Equals(other.watchedVideo_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("uid", hasUid, uid_, writer);
      PrintField("watched_video", hasWatchedVideo, watchedVideo_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload makes a fresh Builder, merges the input into it and returns
    /// BuildParsed; the registry variants pass the registry on to unknown-field handling.
    /// </summary>
    public static CCSevenDailyBonusRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSevenDailyBonusRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSevenDailyBonusRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCSevenDailyBonusRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCSevenDailyBonusRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSevenDailyBonusRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then only that many bytes, so messages can be stored back
    /// to back in one stream.
    /// </summary>
    public static CCSevenDailyBonusRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCSevenDailyBonusRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCSevenDailyBonusRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCSevenDailyBonusRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; the Builder's resultIsReadOnly flag is what keeps handed-out
    /// messages from being edited.
    /// </summary>
    private CCSevenDailyBonusRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCSevenDailyBonusRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCSevenDailyBonusRequest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with a default, a prototype or a built message;
      /// PrepareBuilder must then copy it before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private CCSevenDailyBonusRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCSevenDailyBonusRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step run before each change. The flag is cleared before MergeFrom(original)
      /// so that the PrepareBuilder calls made by MergeFrom and the setters return at once instead
      /// of copying again.
      /// </summary>
      private CCSevenDailyBonusRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          CCSevenDailyBonusRequest original = result;
          result = new CCSevenDailyBonusRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCSevenDailyBonusRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can stay shared because both builders copy before changing it. A private
      /// result is merged into a new builder so the two stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCSevenDailyBonusRequest DefaultInstanceForType {
        get { return global::com.simple.proto.CCSevenDailyBonusRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared; the next change on this builder then copies first, so
      /// the returned message keeps its values.
      /// </summary>
      public override CCSevenDailyBonusRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCSevenDailyBonusRequest) {
          return MergeFrom((CCSevenDailyBonusRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present fields in other overwrite ours through the setters, so a present uid also passes
      /// the null check; absent fields leave ours alone. Merging the default instance returns at
      /// once.
      /// </summary>
      public override Builder MergeFrom(CCSevenDailyBonusRequest other) {
        if (other == global::com.simple.proto.CCSevenDailyBonusRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUid) {
          Uid = other.Uid;
        }
        if (other.HasWatchedVideo) {
          WatchedVideo = other.WatchedVideo;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the input ends. A named field with tag 0 is mapped to its numeric tag by
      /// binary search, unknown names and unknown tags are skipped, tag 0 alone throws, and an
      /// end-group tag returns to the caller.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCSevenDailyBonusRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCSevenDailyBonusRequestFieldTags[field_ordinal];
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
              // A repeated uid replaces the earlier one, and ReadString's return value becomes the
              // presence flag.
              result.hasUid = input.ReadString(ref result.uid_);
              break;
            }
            case 16: {
              result.hasWatchedVideo = input.ReadBool(ref result.watchedVideo_);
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
      /// The null check runs before PrepareBuilder, so a call that throws on null leaves the
      /// builder as it was.
      /// </summary>
      public Builder SetUid(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUid = true;
        result.uid_ = value;
        return this;
      }
      /// <summary>
      /// Drops the presence flag and restores the initial value, so uid is omitted on write and
      /// ignored by Equals.
      /// </summary>
      public Builder ClearUid() {
        PrepareBuilder();
        result.hasUid = false;
        result.uid_ = "";
        return this;
      }
      
      public bool HasWatchedVideo {
        get { return result.hasWatchedVideo; }
      }
      public bool WatchedVideo {
        get { return result.WatchedVideo; }
        set { SetWatchedVideo(value); }
      }
      /// <summary>
      /// Sets both value and presence. A present false still costs two bytes on the wire and is not
      /// equal to an absent field.
      /// </summary>
      public Builder SetWatchedVideo(bool value) {
        PrepareBuilder();
        result.hasWatchedVideo = true;
        result.watchedVideo_ = value;
        return this;
      }
      public Builder ClearWatchedVideo() {
        PrepareBuilder();
        result.hasWatchedVideo = false;
        result.watchedVideo_ = false;
        return this;
      }
      
    }
  }
  
}
