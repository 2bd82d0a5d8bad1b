/*
 * Defines an immutable message holding a result code, a handle type, a list of 64-bit mail ids, an
 * optional player and an optional chest reward. A nested Builder constructs it, and the message
 * encodes to and decodes from the protocol buffer wire format. Builders start out sharing a
 * read-only instance and copy it into a private mutable one on the first change, so a built
 * message is not altered by later builder calls. Parsing runs from the static ParseFrom overloads
 * through Builder.MergeFrom, which dispatches on wire tags. WriteTo and CalcSerializedSize encode
 * the set fields in field-number order and cache the encoded length.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System.Collections.Generic;
using System.Linq;
namespace com.simple.proto {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CCHandleMailsResponse : pb::GeneratedMessageLite<CCHandleMailsResponse, CCHandleMailsResponse.Builder> {
    private CCHandleMailsResponse() {}
	/// <summary>
	/// The shared empty message. Its mail id list is frozen so nothing can be added to it, and new
	/// or cleared builders point here until their first write.
	/// </summary>
	private static readonly CCHandleMailsResponse defaultInstance = new CCHandleMailsResponse().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal string order so the parser's binary search works. Each name lines up with
    /// the tag at the same index in the next array; for example mail_ids at index 2 maps to tag 24,
    /// which is field 3 shifted left three bits with varint wire type 0.
    /// </summary>
    private static readonly string[] _cCHandleMailsResponseFieldNames = new string[] { "chest_reward", "handle_type", "mail_ids", "player", "result" };
    private static readonly uint[] _cCHandleMailsResponseFieldTags = new uint[] { 42, 16, 24, 34, 8 };
    static CCHandleMailsResponse() {
      // Reading SimpleProto.Descriptor forces that type's static initialization before this
      // message is used; the comparison result is discarded.
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    public static CCHandleMailsResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CCHandleMailsResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CCHandleMailsResponse ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCHandleMailsResponse, Builder> {
      /// <summary>
      /// When true, result may be shared with other builders or handed out by BuildPartial, so it
      /// must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private CCHandleMailsResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(CCHandleMailsResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before
      /// MergeFrom(original) because that MergeFrom calls PrepareBuilder again and would otherwise
      /// recurse without end. When original is the default instance, MergeFrom returns at once,
      /// leaving an empty mutable message.
      /// </summary>
      private CCHandleMailsResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCHandleMailsResponse original = result;
          result = new CCHandleMailsResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CCHandleMailsResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back to the shared default rather than clearing fields, so the next
      /// mutation starts from a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied by merging it
      /// into a new builder, so later edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCHandleMailsResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCHandleMailsResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current message and marks it read-only, so any later setter on this builder
      /// copies first and the returned message stays unchanged.
      /// </summary>
      public override CCHandleMailsResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCHandleMailsResponse) {
          return MergeFrom((CCHandleMailsResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalars in other overwrite these, and mail ids are appended, so [1, 2] merged with [3]
      /// gives [1, 2, 3]. Present sub-messages are combined through MergePlayer and
      /// MergeChestReward. Merging the default instance changes nothing.
      /// </summary>
      public override Builder MergeFrom(CCHandleMailsResponse other) {
        if (other == global::com.simple.proto.CCHandleMailsResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasHandleType) {
          HandleType = other.HandleType;
        }
        if (other.mailIds_.Count != 0) {
          result.mailIds_.Add(other.mailIds_);
        }
        if (other.HasPlayer) {
          MergePlayer(other.Player);
        }
        if (other.HasChestReward) {
          MergeChestReward(other.ChestReward);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears. Fields absent from the
      /// stream keep their values, so parsing onto a populated builder merges rather than replaces.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from a stream that identifies fields by name. The
          // name is mapped to its binary tag through the parallel arrays, and unknown names are
          // handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCHandleMailsResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCHandleMailsResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of zero is never valid in the wire format.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returning here ends this message when it is being read as a group; any other
              // unrecognised tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasResult = input.ReadInt32(ref result.result_);
              break;
            }
            case 16: {
              result.hasHandleType = input.ReadInt32(ref result.handleType_);
              break;
            }
            // Tag 24 carries one unpacked varint element and tag 26 a length-delimited packed run;
            // both append to the same list.
            case 24:
            case 26: {
              input.ReadInt64Array(tag, field_name, result.mailIds_);
              break;
            }
            case 34: {
              // An existing player is copied into a fresh sub-builder first, so a repeated player
              // field in the stream merges into the earlier one instead of replacing it.
              global::com.simple.proto.CCPlayer.Builder subBuilder = global::com.simple.proto.CCPlayer.CreateBuilder();
              if (result.hasPlayer) {
                subBuilder.MergeFrom(Player);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Player = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              // Same merge-on-repeat handling as the player field.
              global::com.simple.proto.CCChestReward.Builder subBuilder = global::com.simple.proto.CCChestReward.CreateBuilder();
              if (result.hasChestReward) {
                subBuilder.MergeFrom(ChestReward);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChestReward = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #region Properties
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the stored value to 0, so a cleared field reads as 0 and
      /// is left out of encoding, equality and hashing.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasHandleType {
        get { return result.hasHandleType; }
      }
      public int HandleType {
        get { return result.HandleType; }
        set { SetHandleType(value); }
      }
      public Builder SetHandleType(int value) {
        PrepareBuilder();
        result.hasHandleType = true;
        result.handleType_ = value;
        return this;
      }
      public Builder ClearHandleType() {
        PrepareBuilder();
        result.hasHandleType = false;
        result.handleType_ = 0;
        return this;
      }
      
      /// <summary>
      /// Unlike the message's read-only view, this returns the live list of the mutable copy, so
      /// edits made through it change the message being built directly.
      /// </summary>
      public pbc::IPopsicleList<long> MailIdsList {
        get { return PrepareBuilder().mailIds_; }
      }
      public int MailIdsCount {
        get { return result.MailIdsCount; }  
      }
      public long GetMailIds(int index) {
        return result.GetMailIds(index);
      }
      /// <summary>
      /// The index must already exist; the list's indexer decides what happens when it is out of
      /// range.
      /// </summary>
      public Builder SetMailIds(int index, long value) {
        PrepareBuilder();
        result.mailIds_[index] = value;
        return this;
      }
      public Builder AddMailIds(long value) {
        PrepareBuilder();
        result.mailIds_.Add(value);
        return this;
      }
      public Builder AddRangeMailIds(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.mailIds_.Add(values);
        return this;
      }
      public Builder ClearMailIds() {
        PrepareBuilder();
        result.mailIds_.Clear();
        return this;
      }
      
      public bool HasPlayer {
        get { return result.hasPlayer; }
      }
      public global::com.simple.proto.CCPlayer Player {
        get { return result.Player; }
        set { SetPlayer(value); }
      }
      /// <summary>
      /// Null is rejected; ClearPlayer is the way to unset the field.
      /// </summary>
      public Builder SetPlayer(global::com.simple.proto.CCPlayer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = value;
        return this;
      }
      /// <summary>
      /// The sub-builder is built at call time, so later changes to that builder do not reach this
      /// message.
      /// </summary>
      public Builder SetPlayer(global::com.simple.proto.CCPlayer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlayer = true;
        result.player_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default player is already set, the two are combined through a CCPlayer builder,
      /// with value merged on top. Otherwise value is stored as is, by reference.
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
      /// <summary>
      /// Storing null here is fine for reads because the Player getter substitutes
      /// CCPlayer.DefaultInstance.
      /// </summary>
      public Builder ClearPlayer() {
        PrepareBuilder();
        result.hasPlayer = false;
        result.player_ = null;
        return this;
      }
      
      public bool HasChestReward {
        get { return result.hasChestReward; }
      }
      public global::com.simple.proto.CCChestReward ChestReward {
        get { return result.ChestReward; }
        set { SetChestReward(value); }
      }
      public Builder SetChestReward(global::com.simple.proto.CCChestReward value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChestReward = true;
        result.chestReward_ = value;
        return this;
      }
      public Builder SetChestReward(global::com.simple.proto.CCChestReward.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChestReward = true;
        result.chestReward_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same combine-or-replace rule as MergePlayer, applied to the chest reward.
      /// </summary>
      public Builder MergeChestReward(global::com.simple.proto.CCChestReward value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChestReward &&
            result.chestReward_ != global::com.simple.proto.CCChestReward.DefaultInstance) {
            result.chestReward_ = global::com.simple.proto.CCChestReward.CreateBuilder(result.chestReward_).MergeFrom(value).BuildPartial();
        } else {
          result.chestReward_ = value;
        }
        result.hasChestReward = true;
        return this;
      }
      public Builder ClearChestReward() {
        PrepareBuilder();
        result.hasChestReward = false;
        result.chestReward_ = null;
        return this;
      }
      #endregion
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so an explicit 0 is still encoded while an
    /// unset field is not.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int HandleTypeFieldNumber = 2;
    private bool hasHandleType;
    private int handleType_;
    public bool HasHandleType {
      get { return hasHandleType; }
    }
    public int HandleType {
      get { return handleType_; }
    }
    
    public const int MailIdsFieldNumber = 3;
    /// <summary>
    /// Starts mutable; MakeReadOnly freezes it when the message is built.
    /// </summary>
    private pbc::PopsicleList<long> mailIds_ = new pbc::PopsicleList<long>();
    /// <summary>
    /// Callers get a read-only view, so a built message's list cannot be changed through it.
    /// </summary>
    public scg::IList<long> MailIdsList {
      get { return pbc::Lists.AsReadOnly(mailIds_); }
    }
    public int MailIdsCount {
      get { return mailIds_.Count; }
    }
    public long GetMailIds(int index) {
      return mailIds_[index];
    }
    
    public const int PlayerFieldNumber = 4;
    private bool hasPlayer;
    private global::com.simple.proto.CCPlayer player_;
    public bool HasPlayer {
      get { return hasPlayer; }
    }
    public global::com.simple.proto.CCPlayer Player {
      // Never returns null: an unset player reads as the default instance, so HasPlayer is the
      // test for presence.
      get { return player_ ?? global::com.simple.proto.CCPlayer.DefaultInstance; }
    }
    
    public const int ChestRewardFieldNumber = 5;
    private bool hasChestReward;
    private global::com.simple.proto.CCChestReward chestReward_;
    public bool HasChestReward {
      get { return hasChestReward; }
    }
    public global::com.simple.proto.CCChestReward ChestReward {
      get { return chestReward_ ?? global::com.simple.proto.CCChestReward.DefaultInstance; }
    }

    /// <summary>
    /// Checks only the player sub-message; the chest reward is not inspected, and this message
    /// declares no required fields of its own.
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
      // Computing the size first fills the cache that SerializedSize later returns.
      CalcSerializedSize();
      // The name array is alphabetical, so indices differ from field numbers: 4 is result, 1
      // handle_type, 2 mail_ids, 3 player and 0 chest_reward.
      string[] field_names = _cCHandleMailsResponseFieldNames;
      if (hasResult) {
        output.WriteInt32(1, field_names[4], Result);
      }
      if (hasHandleType) {
        output.WriteInt32(2, field_names[1], HandleType);
      }
      if (mailIds_.Count > 0) {
        // Written as repeated field 3. CalcSerializedSize counts one tag byte per element, which
        // matches an unpacked layout.
        output.WriteInt64Array(3, field_names[2], mailIds_);
      }
      if (hasPlayer) {
        output.WriteMessage(4, field_names[3], Player);
      }
      if (hasChestReward) {
        output.WriteMessage(5, field_names[0], ChestReward);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any other value is the cached byte count.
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
    /// Sums tag and value sizes for each present field. For example, result 1, handle type 2 and
    /// mail ids [5, 300] give 2 + 2 + (1 + 2) + 2 = 9 bytes: 300 needs a two-byte varint, and each
    /// id adds a one-byte tag.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasHandleType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, HandleType);
      }
      {
      int dataSize = 0;
      foreach (long element in MailIdsList) {
        dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
      }
      size += dataSize;
      // Tag 24 fits in one byte, so each element adds exactly one byte of tag.
      size += 1 * mailIds_.Count;
      }
      if (hasPlayer) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Player);
      }
      if (hasChestReward) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, ChestReward);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Because the values are combined with XOR, mail id order does not change the hash and a pair
    /// of equal ids cancels out. Equal messages still hash alike because only present fields take
    /// part.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasHandleType) hash ^= handleType_.GetHashCode();
      foreach(var i in mailIds_)
        hash ^= i.GetHashCode();
      if (hasPlayer) hash ^= player_.GetHashCode();
      if (hasChestReward) hash ^= chestReward_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence flags must match, and values are compared only when present. Mail ids must match in
    /// count and order, and sub-messages are compared with their own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CCHandleMailsResponse other = obj as CCHandleMailsResponse;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasHandleType != other.hasHandleType || (hasHandleType && !handleType_.Equals(other.handleType_))) return false;
      if(mailIds_.Count != other.mailIds_.Count) return false;
      for(int ix=0; ix < mailIds_.Count; ix++)
        if(!mailIds_[ix].Equals(other.mailIds_[ix])) return false;
      if (hasPlayer != other.hasPlayer || (hasPlayer && !player_.Equals(other.player_))) return false;
      if (hasChestReward != other.hasChestReward || (hasChestReward && !chestReward_.Equals(other.chestReward_))) return false;
      return true;
    }
    
    /// <summary>
    /// Scalars are passed with their presence flag for PrintField to decide on, while the two
    /// sub-messages are printed only when set.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("result", hasResult, result_, writer);
      PrintField("handle_type", hasHandleType, handleType_, writer);
      PrintField("mail_ids", mailIds_, writer);
      if (hasPlayer) {
        PrintField("player", hasPlayer, player_, writer);
      }
      if (hasChestReward) {
        PrintField("chest_reward", hasChestReward, chestReward_, writer);
      }
    }
    
    #region MessageLite methods
    /// <summary>
    /// Each overload starts a fresh builder, merges the input into it and finishes through
    /// BuildParsed.
    /// </summary>
    public static CCHandleMailsResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCHandleMailsResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the mail id list so the message can no longer be changed through it. Returns this so
    /// the call can be chained after construction.
    /// </summary>
    private CCHandleMailsResponse MakeReadOnly() {
      mailIds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first write triggers a copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }

    public static Builder CreateBuilder(CCHandleMailsResponse prototype) {
      return new Builder(prototype);
    }
    #endregion
  }
  #endregion
}
