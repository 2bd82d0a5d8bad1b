/*
 * Holds a response made of an optional CCPlayer (field 1) and a repeated list of CCMailItem (field
 * 2), and converts it to and from the protocol buffer wire format. A built instance is not changed
 * again: the nested Builder shares a frozen message until its first change, copies it in
 * PrepareBuilder, and freezes it again in BuildPartial. Every ParseFrom overload runs a fresh
 * Builder's MergeFrom over the input and then calls BuildParsed. WriteTo caches the size first,
 * then writes the player before the mails.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGetMailsResponse : pb::GeneratedMessageLite<CCGetMailsResponse, CCGetMailsResponse.Builder> {
    private CCGetMailsResponse() { }
    /// <summary>
    /// Shared empty instance. MakeReadOnly freezes its mail list, so this object, returned by
    /// DefaultInstance and used as each new Builder's starting result, cannot gain mails.
    /// </summary>
    private static readonly CCGetMailsResponse defaultInstance = new CCGetMailsResponse().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order because the stream parser looks them up with
    /// Array.BinarySearch. Each tag in the next array sits at the same index as its name, so
    /// "mails" maps to 18 and "player" to 10; a new field needs both entries inserted at its sorted
    /// position.
    /// </summary>
    private static readonly string[] _cCGetMailsResponseFieldNames = new string[] { "mails", "player" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 2 (length-delimited):
    /// player is 1&lt;&lt;3|2 = 10, mails is 2&lt;&lt;3|2 = 18.
    /// </summary>
    private static readonly uint[] _cCGetMailsResponseFieldTags = new uint[] { 18, 10 };
    static CCGetMailsResponse() {
      // Reading the descriptor makes SimpleProto's static initialization run when this type is
      // first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCGetMailsResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCGetMailsResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCGetMailsResponse ThisMessage {
      get { return this; }
    }
    
    public const int PlayerFieldNumber = 1;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // Never returns null: an unset or cleared player reads as CCPlayer.DefaultInstance, so use
      // HasPlayer to tell an absent player from an empty one.
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int MailsFieldNumber = 2;
    /// <summary>
    /// Starts empty and is frozen by MakeReadOnly when the message is built; the Builder adds to it
    /// only while it holds a private copy.
    /// </summary>
    private pbc::PopsicleList<global::com.simple.proto.CCMailItem> mails_ = new pbc::PopsicleList<global::com.simple.proto.CCMailItem>();
    public scg::IList<global::com.simple.proto.CCMailItem> MailsList {
      get { return mails_; }
    }
    public int MailsCount {
      get { return mails_.Count; }
    }
    public global::com.simple.proto.CCMailItem GetMails(int index) {
      return mails_[index];
    }
    
    /// <summary>
    /// True only if the player, when present, and every mail item are initialized; an absent player
    /// and an empty list both pass.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasPlayer) {
          if (!Player.IsInitialized) return false;
        }
        foreach (global::com.simple.proto.CCMailItem element in MailsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The returned size is discarded; the call only fills memoizedSerializedSize before anything
      // is written.
      CalcSerializedSize();
      string[] field_names = _cCGetMailsResponseFieldNames;
      if (hasPlayer) {
        // Index 1 is "player" because the names array is sorted; the mails below use index 0.
        output.WriteMessage(1, field_names[1], Player);
      }
      if (mails_.Count > 0) {
        // Writes one field 2 entry per mail, in list order; an empty list writes nothing.
        output.WriteMessageArray(2, field_names[0], mails_);
      }
    }
    
    /// <summary>
    /// -1 means "not computed yet"; a real size is never negative, so any other value is returned
    /// as-is.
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
    /// Each message entry costs its tag byte, a varint length and the nested bytes. With a 5-byte
    /// player and two 3-byte mails the total is (1+1+5) + 2×(1+1+3) = 17, which is then cached.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Player);
      }
      foreach (global::com.simple.proto.CCMailItem element in MailsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      // XOR ignores order, so responses whose mails differ only in order hash the same; Equals
      // still tells them apart because it compares by index.
      foreach(global::com.simple.proto.CCMailItem i in mails_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      CCGetMailsResponse other = obj as CCGetMailsResponse;
      if (other == null) return false;
      // Presence must match first; player_ is compared only when both sides have a player.
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      // Lists must have the same length and equal items at each index, so order matters.
      if(mails_.Count != other.mails_.Count) return false;
      for(int ix=0; ix < mails_.Count; ix++)
        if(!mails_[ix].Equals(other.mails_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("player", hasPlayer, player_, writer);
      PrintField("mails", mails_, writer);
    }
    
    public static CCGetMailsResponse ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload creates a new Builder, merges the input into it and calls
      // BuildParsed; the overloads taking an ExtensionRegistry pass it on to the merge.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetMailsResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetMailsResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCGetMailsResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCGetMailsResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetMailsResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetMailsResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // Delimited forms read a length prefix first, so several messages can be read one after
      // another from one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCGetMailsResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCGetMailsResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGetMailsResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the mail list in place and returns this same instance.
    /// </summary>
    private CCGetMailsResponse MakeReadOnly() {
      mails_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder hands this instance to the Builder without copying; a copy is made only when the
    /// Builder is first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGetMailsResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGetMailsResponse, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private CCGetMailsResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CCGetMailsResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Runs before every change. A shared result is replaced by a new instance and the old
      /// content merged in. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again; with the flag still set, the two would recurse without end.
      /// </summary>
      private CCGetMailsResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGetMailsResponse original = result;
          result = new CCGetMailsResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCGetMailsResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty instance instead of clearing in place, so messages built
      /// earlier keep their content.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again; a private one is copied through MergeFrom so
      /// two builders never change the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCGetMailsResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCGetMailsResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared and frozen, so the returned message is not altered later: the next
      /// change on this builder first makes a fresh copy. Calling it twice in a row returns the
      /// same instance.
      /// </summary>
      public override CCGetMailsResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGetMailsResponse) {
          return MergeFrom((CCGetMailsResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CCGetMailsResponse other) {
        // Merging the shared empty instance, checked by reference, changes nothing, so no copy is
        // made.
        if (other == global::com.simple.proto.CCGetMailsResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPlayer) {
          // A present player is merged field by field through MergePlayer instead of replacing the
          // current one.
          MergePlayer(other.Player);
        }
        if (other.mails_.Count != 0) {
          // Mails are appended, not replaced: a builder with 2 mails merged with a message holding
          // 3 ends with 5.
          result.mails_.Add(other.mails_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends, or until an end-group tag hands control back to an
      /// enclosing reader. Tags 10 and 18 fill result; every other tag goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that names its fields; the name is mapped to
          // its tag through the sorted arrays, and an unknown name is passed to ParseUnknownField
          // and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGetMailsResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGetMailsResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is invalid input and ends parsing with an exception.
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
              // Repeated occurrences of field 1 are merged: the current player is loaded into the
              // sub-builder first, so later data adds to earlier fields instead of discarding
              // them.
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The Player setter calls SetPlayer, which also sets hasPlayer.
              Player = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              // Each occurrence appends one mail item, keeping stream order.
              input.ReadMessageArray(tag, field_name, result.mails_, global::com.simple.proto.CCMailItem.DefaultInstance, extensionRegistry);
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
        // Storing null is allowed here because the Player getter maps null to the default
        // instance.
        result.player_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::com.simple.proto.CCMailItem> MailsList {
        // Makes result private first, so edits through the returned list belong to this builder.
        // After BuildPartial this list is frozen, so fetch MailsList again before editing further.
        get { return PrepareBuilder().mails_; }
      }
      public int MailsCount {
        // Count and item reads go to result directly and never force a copy.
        get { return result.MailsCount; }
      }
      public global::com.simple.proto.CCMailItem GetMails(int index) {
        return result.GetMails(index);
      }
      /// <summary>
      /// index must already exist, from 0 to MailsCount - 1; this replaces an item and never grows
      /// the list.
      /// </summary>
      public Builder SetMails(int index, global::com.simple.proto.CCMailItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mails_[index] = value;
        return this;
      }
      public Builder SetMails(int index, global::com.simple.proto.CCMailItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.mails_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMails(global::com.simple.proto.CCMailItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mails_.Add(value);
        return this;
      }
      public Builder AddMails(global::com.simple.proto.CCMailItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.mails_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeMails(scg::IEnumerable<global::com.simple.proto.CCMailItem> values) {
        PrepareBuilder();
        // Appends every item of values, in order, after the existing mails.
        result.mails_.Add(values);
        return this;
      }
      public Builder ClearMails() {
        PrepareBuilder();
        // Empties only this builder's private list; messages built earlier keep their mails.
        result.mails_.Clear();
        return this;
      }
      
    }
  }
  
}
