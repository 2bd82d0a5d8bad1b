/*
 * Represents a response holding one optional CCPlayer as field 1, and converts it to and from the
 * protocol buffer wire format. The nested Builder shares the default or prototype instance until
 * the first change, copies it in PrepareBuilder and hands it back from BuildPartial. Every
 * ParseFrom overload merges the input into a fresh Builder and calls BuildParsed. Stream parsing
 * merges repeated player entries instead of replacing them, and WriteTo caches the size before
 * writing the player.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGetPlayerInfoResponse : pb::GeneratedMessageLite<CCGetPlayerInfoResponse, CCGetPlayerInfoResponse.Builder> {
    private CCGetPlayerInfoResponse() { }
    private static readonly CCGetPlayerInfoResponse defaultInstance = new CCGetPlayerInfoResponse().MakeReadOnly();
    /// <summary>
    /// Parallel arrays searched with Array.BinarySearch; "player" maps to tag 10, field 1
    /// (1&lt;&lt;3) with wire type 2 (length-delimited). A new field needs both entries inserted in
    /// sorted order.
    /// </summary>
    private static readonly string[] _cCGetPlayerInfoResponseFieldNames = new string[] { "player" };
    private static readonly uint[] _cCGetPlayerInfoResponseFieldTags = new uint[] { 10 };
    static CCGetPlayerInfoResponse() {
      // Reading the descriptor makes SimpleProto's static initialization run when this type is
      // first used; the result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCGetPlayerInfoResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGetPlayerInfoResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGetPlayerInfoResponse ThisMessage {
      get { return this; }
    }
    
    public const int PlayerFieldNumber = 1;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // Never returns null: an unset or cleared player reads as CCPlayer.DefaultInstance, so
      // HasPlayer is the only presence test.
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    /// <summary>
    /// True unless a present player is itself not initialized; an absent player passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing; the returned value is discarded.
      CalcSerializedSize();
      string[] field_names = _cCGetPlayerInfoResponseFieldNames;
      if (hasPlayer) {
        output.WriteMessage(1, field_names[0], Player);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed; any other value is reused.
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
    /// A present 5-byte player costs 1 tag byte + 1 length byte + 5 = 7; an absent one costs 0. The
    /// result is cached.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Player);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Mixes in the player only when present, in step with Equals.
      if (hasPlayer) hash ^= player_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCGetPlayerInfoResponse other = obj as CCGetPlayerInfoResponse;
      if (other == null) return false;
      // Presence must match; player_ is compared only when both sides have a player.
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("player", hasPlayer, player_, writer);
    }
    
    public static CCGetPlayerInfoResponse ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload creates a new Builder, merges the input and calls BuildParsed; the
      // ExtensionRegistry overloads pass the registry on.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetPlayerInfoResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetPlayerInfoResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetPlayerInfoResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetPlayerInfoResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetPlayerInfoResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetPlayerInfoResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // Delimited forms read a length prefix first, so several messages can follow each other in
      // one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGetPlayerInfoResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetPlayerInfoResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetPlayerInfoResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing in this message needs freezing, so the instance is returned as-is.
    /// </summary>
    private CCGetPlayerInfoResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The Builder starts by sharing this instance and copies it only on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGetPlayerInfoResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetPlayerInfoResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCGetPlayerInfoResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGetPlayerInfoResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again; with
      /// the flag still set, the two would recurse without end.
      /// </summary>
      private CCGetPlayerInfoResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetPlayerInfoResponse original = result;
          result = new CCGetPlayerInfoResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGetPlayerInfoResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Switches back to the shared default instead of clearing in place, so messages built
      /// earlier are untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A private result is copied through MergeFrom so the two builders never change the same
      /// object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGetPlayerInfoResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCGetPlayerInfoResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared again, so the returned message is not changed later: the next change
      /// on this builder makes a fresh copy first.
      /// </summary>
      public override CCGetPlayerInfoResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGetPlayerInfoResponse) {
          return MergeFrom((CCGetPlayerInfoResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCGetPlayerInfoResponse other) {
        // Merging the default instance, by reference, is a no-op; otherwise a present player is
        // merged through MergePlayer rather than overwritten.
        if (other == global::com.simple.proto.CCGetPlayerInfoResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag returns control to an enclosing
      /// reader; tags other than 10 go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that names its fields; the name is mapped to
          // its tag, and an unknown name is skipped through ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGetPlayerInfoResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGetPlayerInfoResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is invalid and ends parsing with an exception.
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
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              // The current player is loaded into the sub-builder first, so a second field 1 entry
              // adds to the first instead of discarding it.
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through SetPlayer, which sets hasPlayer.
              Player = subBuilder.BuildPartial();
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
        // Reads result without forcing a copy; an absent player reads as the default instance.
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      public Builder SetPlayer(global::com.simple.proto.CCPlayer value) {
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
        result.player_ = builderForValue.Build();
        return this;
      }
      public Builder MergePlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into a present player that is not the shared default instance (compared by
        // reference); otherwise value is stored as-is.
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
        // Storing null is allowed because the Player getter maps null to the default instance.
        result.player_ = null;
        return this;
      }
      
    }
  }
  
}
