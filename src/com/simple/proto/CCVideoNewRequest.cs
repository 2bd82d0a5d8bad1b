/*
 * Holds a protocol-buffers lite message with three optional fields (two int32 values and one
 * bool), each paired with a presence flag, plus a Builder that is the only code writing those
 * fields. Parsing goes through a fresh Builder, which reads wire tags into its working instance
 * and then hands it out through BuildParsed. The Builder shares a message instance until its first
 * change, then copies it, so a message it has handed out is not altered by later edits to that
 * Builder. The serialized size is computed once and cached on the message.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCVideoNewRequest : pb::GeneratedMessageLite<CCVideoNewRequest, CCVideoNewRequest.Builder> {
    private CCVideoNewRequest() { }
    private static readonly CCVideoNewRequest defaultInstance = new CCVideoNewRequest().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the parser binary-searches it; any new name must keep
    /// the sort and stay index-aligned with the tag array below.
    /// </summary>
    private static readonly string[] _cCVideoNewRequestFieldNames = new string[] { "require_type", "video_type", "watched_video" };
    /// <summary>
    /// Each tag is the field number shifted left by three with wire type 0 (varint), so field 1
    /// gives 8, field 2 gives 16 and field 3 gives 24.
    /// </summary>
    private static readonly uint[] _cCVideoNewRequestFieldTags = new uint[] { 8, 16, 24 };
    static CCVideoNewRequest() {
      // Reading a static member of SimpleProto runs its static initializer before this type is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    public const int RequireTypeFieldNumber = 1;
    private bool hasRequireType;
    private int requireType_;
    
    public const int VideoTypeFieldNumber = 2;
    private bool hasVideoType;
    private int videoType_;
    
    public const int WatchedVideoFieldNumber = 3;
    private bool hasWatchedVideo;
    private bool watchedVideo_;
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static CCVideoNewRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCVideoNewRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCVideoNewRequest ThisMessage {
      get { return this; }
    }

    public bool HasRequireType {
      get { return hasRequireType; }
    }
    public int RequireType {
      get { return requireType_; }
    }
    
    public bool HasVideoType {
      get { return hasVideoType; }
    }
    public int VideoType {
      get { return videoType_; }
    }
    
    public bool HasWatchedVideo {
      get { return hasWatchedVideo; }
    }
    public bool WatchedVideo {
      get { return watchedVideo_; }
    }
    
    /// <summary>
    /// No field is checked here, so this message reports itself complete whether or not any field
    /// is set.
    /// </summary>
    public override bool IsInitialized {
      get {
	return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the size before any field is written.
      int size = SerializedSize;
      string[] field_names = _cCVideoNewRequestFieldNames;
      if (hasRequireType) {
        output.WriteInt32(1, field_names[0], RequireType);
      }
      if (hasVideoType) {
        output.WriteInt32(2, field_names[1], VideoType);
      }
      if (hasWatchedVideo) {
        output.WriteBool(3, field_names[2], WatchedVideo);
      }
    }
    
    public override int SerializedSize {
      get {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Only present fields add bytes, so a message with no fields set has size 0; the total is
    /// stored in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRequireType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RequireType);
      }
      if (hasVideoType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, VideoType);
      }
      if (hasWatchedVideo) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, WatchedVideo);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Unset fields add nothing, and a set int of 0 or a set false adds 0, so such a message
      // hashes the same as one with the field unset; Equals still tells them apart through the
      // presence flags.
      int hash = GetType().GetHashCode();
      if (hasRequireType) hash ^= requireType_.GetHashCode();
      if (hasVideoType) hash ^= videoType_.GetHashCode();
      if (hasWatchedVideo) hash ^= watchedVideo_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      // Presence must match for every field, and values are compared only when both sides have the
      // field.
      CCVideoNewRequest other = obj as CCVideoNewRequest;
      if (other == null) return false;
      if (hasRequireType != other.hasRequireType || (hasRequireType && !requireType_.Equals(other.requireType_))) return false;
      if (hasVideoType != other.hasVideoType || (hasVideoType && !videoType_.Equals(other.videoType_))) return false;
      if (hasWatchedVideo != other.hasWatchedVideo || (hasWatchedVideo && !watchedVideo_.Equals(other.watchedVideo_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("require_type", hasRequireType, requireType_, writer);
      PrintField("video_type", hasVideoType, videoType_, writer);
      PrintField("watched_video", hasWatchedVideo, watchedVideo_, writer);
    }

    public static CCVideoNewRequest ParseFrom(pb::ByteString data) {
      // Every ParseFrom and ParseDelimitedFrom overload starts from an empty Builder, merges the
      // input into it and returns the result of BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVideoNewRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVideoNewRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCVideoNewRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCVideoNewRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVideoNewRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVideoNewRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCVideoNewRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCVideoNewRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCVideoNewRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying; read-only status is tracked only by the Builder's
    /// flag.
    /// </summary>
    private CCVideoNewRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCVideoNewRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCVideoNewRequest, Builder> {
      /// <summary>
      /// When true, result may be shared with other code and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCVideoNewRequest result;
      
      public Builder() {
	// Starts out sharing the default instance; no copy is made until something is changed.
	result = DefaultInstance;
	resultIsReadOnly = true;
      }
      internal Builder(CCVideoNewRequest cloneFrom) {
	result = cloneFrom;
	resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
	get { return this; }
      }
      
      /// <summary>
      /// Copies the shared message into a new private instance on the first write, then returns the
      /// writable instance.
      /// </summary>
      private CCVideoNewRequest PrepareBuilder() {
	if (resultIsReadOnly) {
	  CCVideoNewRequest original = result;
	  result = new CCVideoNewRequest();
	  // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again; with
	  // the flag still set, that call would recurse without end.
	  resultIsReadOnly = false;
	  MergeFrom(original);
	}
	return result;
      }
      
      public override bool IsInitialized {
	get { return result.IsInitialized; }
      }
      
      protected override CCVideoNewRequest MessageBeingBuilt {
	get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
	// Goes back to the shared default instance instead of clearing fields, so nothing is
	// allocated.
	result = DefaultInstance;
	resultIsReadOnly = true;
	return this;
      }
      
      public override Builder Clone() {
	// A read-only result can be shared by both builders; a writable one is copied so the two
	// builders do not edit the same instance.
	if (resultIsReadOnly) {
	  return new Builder(result);
	} else {
	  return new Builder().MergeFrom(result);
	}
      }
      
      public override CCVideoNewRequest DefaultInstanceForType {
	get { return global::com.simple.proto.CCVideoNewRequest.DefaultInstance; }
      }
      
      public override CCVideoNewRequest BuildPartial() {
	if (resultIsReadOnly) {
	  return result;
	}
	// Marks the result shared, so the next change on this Builder copies it and the returned
	// message keeps its values.
	resultIsReadOnly = true;
	return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
	if (other is CCVideoNewRequest) {
	  return MergeFrom((CCVideoNewRequest) other);
	} else {
	  base.MergeFrom(other);
	  return this;
	}
      }
      
      public override Builder MergeFrom(CCVideoNewRequest other) {
		// Reference check against the default instance, which has no fields set, so the merge is
		// skipped without copying.
		if (other == global::com.simple.proto.CCVideoNewRequest.DefaultInstance) return this;
		PrepareBuilder();
		// Only fields present in other overwrite; for example, a builder with RequireType 5 merged
		// with a message holding only VideoType 2 ends up with RequireType 5 and VideoType 2.
		if (other.HasRequireType) {
			RequireType = other.RequireType;
		}
		if (other.HasVideoType) {
			VideoType = other.VideoType;
		}
		if (other.HasWatchedVideo) {
			WatchedVideo = other.WatchedVideo;
		}
		return this;
	  }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The loop stops when ReadTag returns false; a field that appears more than once is simply
        // overwritten, so the last value read wins.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input that identifies fields by name; the name
          // is mapped to its numeric tag, and unknown names are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCVideoNewRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCVideoNewRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot be a valid field, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the input and returns without reading
              // further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes the value through the reference and its return value becomes the
              // presence flag.
              result.hasRequireType = input.ReadInt32(ref result.requireType_);
              break;
            }
            case 16: {
              result.hasVideoType = input.ReadInt32(ref result.videoType_);
              break;
            }
            case 24: {
              result.hasWatchedVideo = input.ReadBool(ref result.watchedVideo_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRequireType {
        get { return result.hasRequireType; }
      }
      public int RequireType {
        get { return result.RequireType; }
        set { SetRequireType(value); }
      }
      public Builder SetRequireType(int value) {
        // Each setter calls PrepareBuilder first so that a message shared with other code is never
        // changed in place.
        PrepareBuilder();
        result.hasRequireType = true;
        result.requireType_ = value;
        return this;
      }
      public Builder ClearRequireType() {
        // Clearing resets both the presence flag and the value to its default of 0, or false for
        // WatchedVideo below, so Equals and GetHashCode treat the field as never set.
        PrepareBuilder();
        result.hasRequireType = false;
        result.requireType_ = 0;
        return this;
      }
      
      public bool HasVideoType {
        get { return result.hasVideoType; }
      }
      public int VideoType {
        get { return result.VideoType; }
        set { SetVideoType(value); }
      }
      public Builder SetVideoType(int value) {
        PrepareBuilder();
        result.hasVideoType = true;
        result.videoType_ = value;
        return this;
      }
      public Builder ClearVideoType() {
        PrepareBuilder();
        result.hasVideoType = false;
        result.videoType_ = 0;
        return this;
      }
      
      public bool HasWatchedVideo {
        get { return result.hasWatchedVideo; }
      }
      public bool WatchedVideo {
        get { return result.WatchedVideo; }
        set { SetWatchedVideo(value); }
      }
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
