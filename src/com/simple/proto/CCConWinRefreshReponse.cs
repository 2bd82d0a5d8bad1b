/*
 * Defines an immutable Protocol Buffers lite message holding two optional embedded CCPlayer
 * messages, Player (field 1) and Ccplayer (field 2), together with its copy-on-write Builder. An
 * unset sub-message is stored as null but read back as CCPlayer.DefaultInstance, so the getters
 * never return null. When both sides already hold a sub-message, the two are combined field by
 * field through a CCPlayer builder instead of one replacing the other. That applies both in
 * MergeFrom and when the input repeats a field. The message counts as initialized only if each
 * present sub-message does.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCConWinRefreshReponse : pb::GeneratedMessageLite<CCConWinRefreshReponse, CCConWinRefreshReponse.Builder> {
    private CCConWinRefreshReponse() { }
    /// <summary>
    /// Shared empty instance that Builders start from. MergeFrom returns early on it by reference
    /// comparison.
    /// </summary>
    private static readonly CCConWinRefreshReponse defaultInstance = new CCConWinRefreshReponse().MakeReadOnly();
    /// <summary>
    /// Ordinal order puts "ccplayer" before "player". The binary search in MergeFrom depends on
    /// that order, and the tag array must stay aligned with it.
    /// </summary>
    private static readonly string[] _cCConWinRefreshReponseFieldNames = new string[] { "ccplayer", "player" };
    /// <summary>
    /// Both fields are length-delimited (wire type 2): ccplayer is 2&lt;&lt;3|2 = 18 and player is
    /// 1&lt;&lt;3|2 = 10.
    /// </summary>
    private static readonly uint[] _cCConWinRefreshReponseFieldTags = new uint[] { 18, 10 };
    static CCConWinRefreshReponse() {
      // Touching SimpleProto.Descriptor runs that class's static setup before this type is used.
      // The comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCConWinRefreshReponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCConWinRefreshReponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCConWinRefreshReponse ThisMessage {
      get { return this; }
    }
    
    public const int PlayerFieldNumber = 1;
    private bool hasPlayer;
    /// <summary>
    /// Null until a setter stores a value. The getter below substitutes the CCPlayer default in
    /// that case.
    /// </summary>
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int CcplayerFieldNumber = 2;
    private bool hasCcplayer;
    private global::com.simple.proto.CCPlayer ccplayer_;
    public bool HasCcplayer {
      get { return hasCcplayer; }
    }
    public global::com.simple.proto.CCPlayer Ccplayer {
      get { return ccplayer_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    /// <summary>
    /// No field here is required, but a sub-message that is present must itself be initialized, or
    /// the whole message is not.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        if (HasCcplayer) {
          if (!Ccplayer.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the size before writing. field_names[1] is "player" and [0] is "ccplayer",
      // following the sorted array.
      CalcSerializedSize();
      string[] field_names = _cCConWinRefreshReponseFieldNames;
      if (hasPlayer) {
        output.WriteMessage(1, field_names[1], Player);
      }
      if (hasCcplayer) {
        output.WriteMessage(2, field_names[0], Ccplayer);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet.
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
    /// Each present sub-message costs its tag, a varint length and its own serialized size. For
    /// example, a 5-byte Player costs 1 + 1 + 5 = 7, and adding an empty Ccplayer adds 1 + 1 + 0 =
    /// 2, for 9.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Player);
      }
      if (hasCcplayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Ccplayer);
      }
      // The cached value is never invalidated, so it assumes neither field, nor the sub-messages'
      // content, changes afterwards.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Reads the backing fields directly. Each is only hashed when its flag is set, which the
      // setters only do after storing a non-null value.
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasCcplayer) hash ^= ccplayer_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCConWinRefreshReponse other = obj as CCConWinRefreshReponse;
      if (other == null) return false;
      // Presence must match, and present sub-messages are compared with CCPlayer's own Equals.
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasCcplayer != other.hasCcplayer || (hasCcplayer && !ccplayer_.Equals(other.ccplayer_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("player", hasPlayer, player_, writer);
      PrintField("ccplayer", hasCcplayer, ccplayer_, writer);
    }
    
    public static CCConWinRefreshReponse ParseFrom(pb::ByteString data) {
      // Every overload fills a new Builder with MergeFrom and returns it through BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCConWinRefreshReponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCConWinRefreshReponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCConWinRefreshReponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCConWinRefreshReponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCConWinRefreshReponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCConWinRefreshReponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix before the message, so messages written one after another can be
      // read in turn.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCConWinRefreshReponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCConWinRefreshReponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCConWinRefreshReponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No freezing happens here. The Builder's resultIsReadOnly flag alone protects a built
    /// instance from later edits.
    /// </summary>
    private CCConWinRefreshReponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this message with the new Builder until the Builder first changes something.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCConWinRefreshReponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder over a single result object. Mutators call PrepareBuilder so that a
    /// shared result is copied before it is written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCConWinRefreshReponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True when result may be referenced elsewhere and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCConWinRefreshReponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCConWinRefreshReponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a fresh instance and copies the old fields in. The flag is
      /// cleared first because MergeFrom calls this method again and would otherwise recurse.
      /// Sub-messages are copied by reference, which is fine because they are never written in
      /// place.
      /// </summary>
      private CCConWinRefreshReponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCConWinRefreshReponse original = result;
          result = new CCConWinRefreshReponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so base-class code always gets a writable, unshared instance.
      /// </summary>
      protected override CCConWinRefreshReponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops both sub-messages at once by sharing the default instance.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result stays shared in the clone. An owned one is copied so the two Builders do
        // not affect each other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCConWinRefreshReponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCConWinRefreshReponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so further edits on this Builder start from a copy and
      /// leave the returned message as it is.
      /// </summary>
      public override CCConWinRefreshReponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCConWinRefreshReponse) {
          return MergeFrom((CCConWinRefreshReponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCConWinRefreshReponse other) {
        // Returns at once when other is the default instance. Otherwise each present sub-message
        // is merged in through MergePlayer or MergeCcplayer rather than replacing ours.
        if (other == global::com.simple.proto.CCConWinRefreshReponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasCcplayer) {
          MergeCcplayer(other.Ccplayer);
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
        // Reads tags until input ends. A zero tag with a name is resolved through the sorted names
        // array; for example "player" is found at index 1 and becomes tag 10. Unknown names and
        // unknown tags go to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCConWinRefreshReponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCConWinRefreshReponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is rejected with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The sub-builder is seeded with the current Player, so a second field 1 in the
              // input merges into the first instead of replacing it. BuildPartial skips the
              // initialization check, which IsInitialized covers later. Assigning Player runs
              // SetPlayer, which copies result if it is shared.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              // Same as field 1, for Ccplayer: an existing value is merged with the newly read
              // one.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasCcplayer) {
                subBuilder.MergeFrom(Ccplayer);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Ccplayer = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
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
        // Replaces any current Player outright and rejects null. Use MergePlayer to combine
        // instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      public Builder SetPlayer(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        // Builds the value with Build, which checks initialization, rather than with BuildPartial.
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// With a present, non-default Player, builds a new CCPlayer from the current one merged with
      /// value. Otherwise value is stored as is, and the reference is shared. Skipping the default
      /// avoids merging into an empty message. The flag is set in both cases.
      /// </summary>
      public Builder MergePlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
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
        // Nulls the field. The getter then returns CCPlayer.DefaultInstance and HasPlayer is
        // false.
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
      
      public bool HasCcplayer {
        get { return result.hasCcplayer; }
      }
      public global::com.simple.proto.CCPlayer Ccplayer {
        get { return result.Ccplayer; }
        set { SetCcplayer(value); }
      }
      public Builder SetCcplayer(global::com.simple.proto.CCPlayer value) {
        // Overwrites Ccplayer with value and rejects null. No merging happens here.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCcplayer = true;
        result.ccplayer_ = value;
        return this;
      }
      public Builder SetCcplayer(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        // Finishes the given builder with Build before storing the result as Ccplayer.
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCcplayer = true;
        result.ccplayer_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into an existing non-default Ccplayer through a new CCPlayer builder.
      /// Otherwise value is stored as is. Either way, Ccplayer ends up present.
      /// </summary>
      public Builder MergeCcplayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCcplayer &&
            result.ccplayer_ != global::com.simple.proto.CCPlayer.DefaultInstance) {
            result.ccplayer_ = global::com.simple.proto.CCPlayer.CreateBuilder(result.ccplayer_).MergeFrom(value).BuildPartial();
        } else {
          result.ccplayer_ = value;
        }
        result.hasCcplayer = true;
        return this;
      }
      public Builder ClearCcplayer() {
        // Sets Ccplayer back to unset. Reads then fall back to the CCPlayer default.
        PrepareBuilder();
        result.hasCcplayer = false;
        result.ccplayer_ = null;
        return this;
      }
      
    }
  }
  
}
