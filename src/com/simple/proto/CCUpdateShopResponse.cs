/*
 * Defines a protocol buffer message and its Builder. The message carries a required boolean
 * success flag, an optional integer reason and an optional nested CCPlayer. The static ParseFrom
 * overloads feed input into a fresh Builder, whose tag loop fills the fields and then seals the
 * result. WriteTo and the size calculation emit only fields whose has-flag is set, and the size is
 * cached on the message after its first computation. The Builder shares its message with anything
 * it has already returned and copies it before the first change, so built messages are not altered
 * by later builder calls.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCUpdateShopResponse : pb::GeneratedMessageLite<CCUpdateShopResponse, CCUpdateShopResponse.Builder> {
    private CCUpdateShopResponse() {}
    /// <summary>
    /// The shared empty message; MakeReadOnly simply returns the instance, so immutability rests on
    /// the builders never writing to it directly.
    /// </summary>
    private static readonly CCUpdateShopResponse defaultInstance = new CCUpdateShopResponse().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so MergeFrom can binary-search them, and the tags
    /// below sit at the same positions: is_success maps to 8, player to 26, reason to 16.
    /// </summary>
    private static readonly string[] _cCUpdateShopResponseFieldNames = new string[] { "is_success", "player", "reason" };
    /// <summary>
    /// Each tag is field number shifted left by three plus wire type, e.g. player is 3 &lt;&lt; 3 |
    /// 2 = 26 (length-delimited) and reason is 2 &lt;&lt; 3 | 0 = 16 (varint).
    /// </summary>
    private static readonly uint[] _cCUpdateShopResponseFieldTags = new uint[] { 8, 26, 16 };
    
    public static CCUpdateShopResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCUpdateShopResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCUpdateShopResponse ThisMessage {
      get { return this; }
    }
    
    static CCUpdateShopResponse() {
      // Touching the descriptor forces the SimpleProto class to run its static initialisation
      // before this type is used.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    public const int IsSuccessFieldNumber = 1;
    private bool hasIsSuccess;
    private bool isSuccess_;
    public bool HasIsSuccess {
      get { return hasIsSuccess; }
    }
    public bool IsSuccess {
      get { return isSuccess_; }
    }
    
    public const int ReasonFieldNumber = 2;
    private bool hasReason;
    private int reason_;
    public bool HasReason {
      get { return hasReason; }
    }
    public int Reason {
      get { return reason_; }
    }
    
    public const int PlayerFieldNumber = 3;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // A cleared or never-set player reads back as the CCPlayer default instance rather than
      // null, so callers must use HasPlayer to tell absence from an empty player.
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    /// <summary>
    /// Only is_success is required; a present player must itself be initialised, while reason may
    /// be missing.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasIsSuccess) return false;
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computing the size first fills the memoized value, including nested player size, before
      // any bytes are written.
      int size = SerializedSize;
	  string[] field_names = _cCUpdateShopResponseFieldNames;
      if (hasIsSuccess) {
        output.WriteBool(1, field_names[0], IsSuccess);
      }
      if (hasReason) {
        // Names are indexed by the sorted array, not by field number, so reason uses index 2 and
        // player index 1.
        output.WriteInt32(2, field_names[2], Reason);
      }
      if (hasPlayer) {
        output.WriteMessage(3, field_names[1], Player);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; since the message is immutable once built, the cached value
    /// stays valid.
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
      if (hasIsSuccess) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, IsSuccess);
      }
      if (hasReason) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Reason);
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Unset fields are skipped, so two messages that differ only in fields that are absent hash
      // alike, matching Equals.
      int hash = GetType().GetHashCode();
      if (hasIsSuccess) hash ^= isSuccess_.GetHashCode();
      if (hasReason) hash ^= reason_.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCUpdateShopResponse other = obj as CCUpdateShopResponse;
      if (other == null) return false;
      // A field matches only if both messages agree on whether it is set and, when set, on its
      // value; the unset default value is ignored.
      if (hasIsSuccess != other.hasIsSuccess || (hasIsSuccess && !isSuccess_.Equals(other.isSuccess_))) return false;
      if (hasReason != other.hasReason || (hasReason && !reason_.Equals(other.reason_))) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_success", hasIsSuccess, isSuccess_, writer);
      PrintField("reason", hasReason, reason_, writer);
      PrintField("player", hasPlayer, player_, writer);
    }
    #region MessageLite methods
    
    
    public static CCUpdateShopResponse ParseFrom(pb::ByteString data) {
      // Each overload merges the input into a new Builder and seals it with BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCUpdateShopResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCUpdateShopResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCUpdateShopResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCUpdateShopResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCUpdateShopResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCUpdateShopResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCUpdateShopResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCUpdateShopResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCUpdateShopResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private CCUpdateShopResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCUpdateShopResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCUpdateShopResponse, Builder> {
      /// <summary>
      /// True while result is shared with DefaultInstance, a prototype or a message already handed
      /// out; any mutation must first copy.
      /// </summary>
      private bool resultIsReadOnly;
      private CCUpdateShopResponse result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCUpdateShopResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: a shared result is replaced with a new instance and its set fields are
      /// merged in, so the original is never touched.
      /// </summary>
      private CCUpdateShopResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCUpdateShopResponse original = result;
          result = new CCUpdateShopResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCUpdateShopResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // A writable result is copied into a new builder so the two builders do not share a
          // mutable message.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCUpdateShopResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCUpdateShopResponse.DefaultInstance; }
      }
      
      
      public override CCUpdateShopResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking read-only hands ownership of result to the caller; the next change on this
        // builder will copy it first.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCUpdateShopResponse) {
          return MergeFrom((CCUpdateShopResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCUpdateShopResponse other) {
        // Reference check against the empty message skips the copy in PrepareBuilder when there is
        // nothing to merge.
        if (other == global::com.simple.proto.CCUpdateShopResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars from other overwrite this builder's values, while a set player is merged field
        // by field through MergePlayer.
        if (other.HasIsSuccess) {
          IsSuccess = other.IsSuccess;
        }
        if (other.HasReason) {
          Reason = other.Reason;
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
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
          // A zero tag with a name comes from a name-based reader; the name is looked up in the
          // sorted array to recover the numeric tag, and unknown names are handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCUpdateShopResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCUpdateShopResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A genuine zero tag is not a valid field key, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, returning
              // what has been merged so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read call reports whether a value was read and writes it straight into the
              // field through the ref argument.
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
            case 16: {
              result.hasReason = input.ReadInt32(ref result.reason_);
              break;
            }
            case 26: {
              // If player appears more than once in the input, the later copy is merged into the
              // earlier one instead of replacing it, as the protobuf wire format requires.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial keeps a nested player that lacks required fields; the outer
              // IsInitialized check covers that case.
              Player = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasIsSuccess {
        get { return result.hasIsSuccess; }
      }
      public bool IsSuccess {
        get { return result.IsSuccess; }
        set { SetIsSuccess(value); }
      }
      public Builder SetIsSuccess(bool value) {
        PrepareBuilder();
        result.hasIsSuccess = true;
        result.isSuccess_ = value;
        return this;
      }
      public Builder ClearIsSuccess() {
        PrepareBuilder();
        result.hasIsSuccess = false;
        // Clearing resets the value to the type default as well as the flag, so a cleared field
        // compares and hashes like one never set.
        result.isSuccess_ = false;
        return this;
      }
      
      public bool HasReason {
        get { return result.hasReason; }
      }
      public int Reason {
        get { return result.Reason; }
        set { SetReason(value); }
      }
      public Builder SetReason(int value) {
        PrepareBuilder();
        result.hasReason = true;
        result.reason_ = value;
        return this;
      }
      public Builder ClearReason() {
        PrepareBuilder();
        result.hasReason = false;
        result.reason_ = 0;
        return this;
      }
      
      public bool HasPlayer {
        get { return result.hasPlayer; }
      }
      public global::com.simple.proto.CCPlayer Player {
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      public Builder SetPlayer(global::com.simple.proto.CCPlayer value) {
        // Null is rejected before PrepareBuilder so a failed call leaves the builder untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      public Builder SetPlayer(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        // The nested builder is built at this point, so later changes to builderForValue do not
        // reach this message.
        result.player_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging is only worth doing when an existing non-empty player is present; otherwise the
        // incoming player is stored as it is, sharing the same instance.
        if (result.hasPlayer &&
            result.player_ != global::com.simple.proto.CCPlayer.DefaultInstance) {
          result.player_ = global::com.simple.proto.CCPlayer.CreateBuilder(result.player_).MergeFrom(value).BuildPartial();
        } else {
          result.player_ = value;
        }
        result.hasPlayer = true;
        return this;
      }
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        // Null is used for an absent player; the Player getter maps it back to the default
        // instance.
        result.player_ = null;
        return this;
      }
    }

	#endregion
    
  }
  
}

#endregion Designer generated code
