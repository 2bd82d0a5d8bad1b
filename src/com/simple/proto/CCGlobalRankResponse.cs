/*
 * Defines a ranking response message: a required success flag, two optional 64-bit counts (the
 * total player count and the caller's trophy value), and three repeated lists of rank items. It
 * reads and writes the protocol buffer wire format. Instances are immutable and are made through
 * the nested Builder. The Builder edits a private copy of the message. That copy is made only when
 * the first edit comes in, and it is frozen again by BuildPartial. Parsing, merging and the
 * per-field setters all write straight into that copy's backing fields. Serialization caches its
 * computed size in the message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.simple.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCGlobalRankResponse : pb::GeneratedMessageLite<CCGlobalRankResponse, CCGlobalRankResponse.Builder> {
    private CCGlobalRankResponse() { }
    /// <summary>
    /// Shared empty instance whose lists are frozen at once, so a Builder can safely start from it
    /// or fall back to it without copying.
    /// </summary>
    private static readonly CCGlobalRankResponse defaultInstance = new CCGlobalRankResponse().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal sorted order because the stream parser binary-searches this
    /// array; adding a name out of order would break the lookup of every name after it.
    /// </summary>
    private static readonly string[] _cCGlobalRankResponseFieldNames = new string[] { "back_items", "front_items", "is_get_success", "my_trophy", "players_all_count", "top_50_items" };
    /// <summary>
    /// Wire tags in the same order as the names above, each being field number times eight plus
    /// wire type. For example, is_get_success is 1*8+0 = 8 (varint), and top_50_items is 4*8+2 = 34
    /// (length-delimited).
    /// </summary>
    private static readonly uint[] _cCGlobalRankResponseFieldTags = new uint[] { 50, 42, 8, 24, 16, 34 };
    public static CCGlobalRankResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCGlobalRankResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCGlobalRankResponse ThisMessage {
      get { return this; }
    }

    public const int IsGetSuccessFieldNumber = 1;
    /// <summary>
    /// Each scalar field has a presence flag beside its value. A field set to false or 0 still
    /// counts as present, so it is serialized and compared.
    /// </summary>
    private bool hasIsGetSuccess;
    private bool isGetSuccess_;

    public bool HasIsGetSuccess {
      get { return hasIsGetSuccess; }
    }

    public bool IsGetSuccess {
      get { return isGetSuccess_; }
    }

    public const int PlayersAllCountFieldNumber = 2;
    private bool hasPlayersAllCount;
    private long playersAllCount_;

    public bool HasPlayersAllCount {
      get { return hasPlayersAllCount; }
    }

    public long PlayersAllCount {
      get { return playersAllCount_; }
    }

    public const int MyTrophyFieldNumber = 3;
    private bool hasMyTrophy;
    private long myTrophy_;

    public bool HasMyTrophy {
      get { return hasMyTrophy; }
    }

    public long MyTrophy {
      get { return myTrophy_; }
    }

    public const int Top50ItemsFieldNumber = 4;
    /// <summary>
    /// Repeated fields are never null and start empty. In a built message they are frozen, and
    /// edits go through the Builder.
    /// </summary>
    private pbc::PopsicleList<com.simple.proto.CCRankItem> top50Items_ = new pbc::PopsicleList<com.simple.proto.CCRankItem>();

    public scg::IList<com.simple.proto.CCRankItem> Top50ItemsList {
      get { return top50Items_; }
    }

    public int Top50ItemsCount {
      get { return top50Items_.Count; }
    }

    public com.simple.proto.CCRankItem GetTop50Items(int index) {
      return top50Items_[index];
    }

    public const int FrontItemsFieldNumber = 5;
    private pbc::PopsicleList<com.simple.proto.CCRankItem> frontItems_ = new pbc::PopsicleList<com.simple.proto.CCRankItem>();

    public scg::IList<com.simple.proto.CCRankItem> FrontItemsList {
      get { return frontItems_; }
    }

    public int FrontItemsCount {
      get { return frontItems_.Count; }
    }

    public com.simple.proto.CCRankItem GetFrontItems(int index) {
      return frontItems_[index];
    }

    public const int BackItemsFieldNumber = 6;
    private pbc::PopsicleList<com.simple.proto.CCRankItem> backItems_ = new pbc::PopsicleList<com.simple.proto.CCRankItem>();
    public scg::IList<com.simple.proto.CCRankItem> BackItemsList {
      get { return backItems_; }
    }
    public int BackItemsCount {
      get { return backItems_.Count; }
    }
    public com.simple.proto.CCRankItem GetBackItems(int index) {
      return backItems_[index];
    }

    /// <summary>
    /// Only is_get_success is required. Missing counts or empty lists still leave the message
    /// valid.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasIsGetSuccess) return false;
        return true;
      }
    }

    /// <summary>
    /// Writes the fields in field-number order, skipping absent scalars and empty lists. Each name
    /// is picked from the sorted array by its index there; for example, field 1 uses index 2.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before any bytes are written; the returned value is not used
      // here.
      CalcSerializedSize();
      string[] field_names = _cCGlobalRankResponseFieldNames;
      if (hasIsGetSuccess) {
        output.WriteBool(1, field_names[2], IsGetSuccess);
      }
      if (hasPlayersAllCount) {
        output.WriteInt64(2, field_names[4], PlayersAllCount);
      }
      if (hasMyTrophy) {
        output.WriteInt64(3, field_names[3], MyTrophy);
      }
      // A repeated field with no items writes nothing at all, so an empty list and an absent one
      // are the same on the wire.
      if (top50Items_.Count > 0) {
        output.WriteMessageArray(4, field_names[5], top50Items_);
      }
      if (frontItems_.Count > 0) {
        output.WriteMessageArray(5, field_names[1], frontItems_);
      }
      if (backItems_.Count > 0) {
        output.WriteMessageArray(6, field_names[0], backItems_);
      }
    }

    /// <summary>
    /// A value of -1 means the size has not been computed yet. Once stored, it is never
    /// recalculated, so it is only correct while the message cannot change, as in a built instance.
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
    /// Adds up the encoded size of every present scalar and of each list item (tag plus length
    /// prefix plus body), then stores the total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasIsGetSuccess) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, IsGetSuccess);
      }
      if (hasPlayersAllCount) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, PlayersAllCount);
      }
      if (hasMyTrophy) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, MyTrophy);
      }
      foreach (com.simple.proto.CCRankItem element in Top50ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      foreach (com.simple.proto.CCRankItem element in FrontItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      foreach (com.simple.proto.CCRankItem element in BackItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each present value and every item. Item order
    /// therefore does not change the hash, and two equal items in the lists cancel each other out:
    /// [a, a] hashes the same as an empty list.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasIsGetSuccess) hash ^= isGetSuccess_.GetHashCode();
      if (hasPlayersAllCount) hash ^= playersAllCount_.GetHashCode();
      if (hasMyTrophy) hash ^= myTrophy_.GetHashCode();
      foreach(com.simple.proto.CCRankItem i in top50Items_)
        hash ^= i.GetHashCode();
      foreach(com.simple.proto.CCRankItem i in frontItems_)
        hash ^= i.GetHashCode();
      foreach(com.simple.proto.CCRankItem i in backItems_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence must match field by field, and values are compared only when present. Lists must
    /// have the same length and equal items at each index, so order matters here even though it
    /// does not affect the hash.
    /// </summary>
    public override bool Equals(object obj) {
      CCGlobalRankResponse other = obj as CCGlobalRankResponse;
      if (other == null) return false;
      if (hasIsGetSuccess != other.hasIsGetSuccess || (hasIsGetSuccess && !isGetSuccess_.Equals(other.isGetSuccess_))) return false;
      if (hasPlayersAllCount != other.hasPlayersAllCount || (hasPlayersAllCount && !playersAllCount_.Equals(other.playersAllCount_))) return false;
      if (hasMyTrophy != other.hasMyTrophy || (hasMyTrophy && !myTrophy_.Equals(other.myTrophy_))) return false;
      if(top50Items_.Count != other.top50Items_.Count) return false;
      for(int ix=0; ix < top50Items_.Count; ix++)
        if(!top50Items_[ix].Equals(other.top50Items_[ix])) return false;
      if(frontItems_.Count != other.frontItems_.Count) return false;
      for(int ix=0; ix < frontItems_.Count; ix++)
        if(!frontItems_[ix].Equals(other.frontItems_[ix])) return false;
      if(backItems_.Count != other.backItems_.Count) return false;
      for(int ix=0; ix < backItems_.Count; ix++)
        if(!backItems_[ix].Equals(other.backItems_[ix])) return false;
      return true;
    }

    /// <summary>
    /// Prints fields in field-number order; each scalar is passed with its presence flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_get_success", hasIsGetSuccess, isGetSuccess_, writer);
      PrintField("players_all_count", hasPlayersAllCount, playersAllCount_, writer);
      PrintField("my_trophy", hasMyTrophy, myTrophy_, writer);
      PrintField("top_50_items", top50Items_, writer);
      PrintField("front_items", frontItems_, writer);
      PrintField("back_items", backItems_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder merges the input, then
    /// BuildParsed returns the finished message. Input without is_get_success fails the
    /// initialization check.
    /// </summary>
    public static CCGlobalRankResponse ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCGlobalRankResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCGlobalRankResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static CCGlobalRankResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCGlobalRankResponse ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static CCGlobalRankResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix before the message bytes, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static CCGlobalRankResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCGlobalRankResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The cast is needed because MergeFrom here returns the library's base builder type.
    /// </summary>
    public static CCGlobalRankResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CCGlobalRankResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion

    /// <summary>
    /// Freezes the three lists so later Builder edits cannot reach this instance. It returns this
    /// so the call can be chained during construction and in BuildPartial.
    /// </summary>
    private CCGlobalRankResponse MakeReadOnly() {
      top50Items_.MakeReadOnly();
      frontItems_.MakeReadOnly();
      backItems_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first edit, so ToBuilder costs nothing until a
    /// field changes.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCGlobalRankResponse prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Builder that holds either a shared read-only message or its own private copy.
    /// resultIsReadOnly tells which one it holds, and every edit runs PrepareBuilder first so that
    /// shared instances are never changed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CCGlobalRankResponse, Builder> {
      private bool resultIsReadOnly;
      private CCGlobalRankResponse result;
      /// <summary>
      /// Starts by pointing at the shared default; no allocation happens until a setter, merge or
      /// list getter is called.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Shares the given message rather than copying it, which is why resultIsReadOnly is set.
      /// </summary>
      internal Builder(CCGlobalRankResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step. If the current message is shared, it swaps in a new empty message and
      /// merges the old one into it. Merging from the default instance returns early, so a new
      /// Builder just gets an empty copy.
      /// </summary>
      private CCGlobalRankResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCGlobalRankResponse original = result;
          result = new CCGlobalRankResponse();
          resultIsReadOnly = false;
          // The flag is cleared before merging because MergeFrom calls PrepareBuilder again; with
          // the flag still set, that call would start another copy.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override CCGlobalRankResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops any private copy and points back at the shared default. Lists owned by the dropped
      /// copy are simply abandoned.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared message can be shared again. A private copy is still mutable, so the clone merges
      /// its contents into a new Builder instead of aliasing it.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CCGlobalRankResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCGlobalRankResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the private copy and hands it out. After this the Builder treats it as shared, so
      /// the next edit copies it again and leaves the returned message unchanged. Required fields
      /// are not checked here.
      /// </summary>
      public override CCGlobalRankResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of any other type are handed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCGlobalRankResponse) {
          return MergeFrom((CCGlobalRankResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Present scalars in other overwrite the builder's values, while lists are appended. For
      /// example, 2 top items plus other's 3 gives 5.
      /// </summary>
      public override Builder MergeFrom(CCGlobalRankResponse other) {
        // Reference check only: an empty message that is not the shared default still goes through
        // the full merge.
        if (other == global::com.simple.proto.CCGlobalRankResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIsGetSuccess) {
          IsGetSuccess = other.IsGetSuccess;
        }
        if (other.HasPlayersAllCount) {
          PlayersAllCount = other.PlayersAllCount;
        }
        if (other.HasMyTrophy) {
          MyTrophy = other.MyTrophy;
        }
        if (other.top50Items_.Count != 0) {
          result.top50Items_.Add(other.top50Items_);
        }
        if (other.frontItems_.Count != 0) {
          result.frontItems_.Add(other.frontItems_);
        }
        if (other.backItems_.Count != 0) {
          result.backItems_.Add(other.backItems_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Known fields are written
      /// straight into the private copy; anything else goes to ParseUnknownField. A repeated scalar
      /// overwrites the earlier value, and repeated list entries append.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some input formats report a field name with tag 0 instead of a numeric tag. The name
          // is mapped to its tag through the sorted name array, and names not in the array are
          // passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCGlobalRankResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCGlobalRankResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A tag of 0 that is still unresolved at this point cannot be a valid field, so parsing
          // stops with an exception.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group; the caller
              // then takes back control of the stream.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // The read call returns whether a value was read, and that result becomes the presence
            // flag.
            case 8: {
              result.hasIsGetSuccess = input.ReadBool(ref result.isGetSuccess_);
              break;
            }
            case 16: {
              result.hasPlayersAllCount = input.ReadInt64(ref result.playersAllCount_);
              break;
            }
            case 24: {
              result.hasMyTrophy = input.ReadInt64(ref result.myTrophy_);
              break;
            }
            // Each top-50 entry is read as a rank item, using that type's default instance as the
            // template, and added to the list.
            case 34: {
              input.ReadMessageArray(tag, field_name, result.top50Items_, global::com.simple.proto.CCRankItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 42: {
              input.ReadMessageArray(tag, field_name, result.frontItems_, global::com.simple.proto.CCRankItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 50: {
              input.ReadMessageArray(tag, field_name, result.backItems_, global::com.simple.proto.CCRankItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }


      public bool HasIsGetSuccess {
        get { return result.hasIsGetSuccess; }
      }
      public bool IsGetSuccess {
        get { return result.IsGetSuccess; }
        set { SetIsGetSuccess(value); }
      }
      /// <summary>
      /// Every setter runs PrepareBuilder first, then marks the field present and stores the value,
      /// returning the Builder so calls can be chained.
      /// </summary>
      public Builder SetIsGetSuccess(bool value) {
        PrepareBuilder();
        result.hasIsGetSuccess = true;
        result.isGetSuccess_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the presence flag and the value, so the field is left out of output,
      /// hashing and equality.
      /// </summary>
      public Builder ClearIsGetSuccess() {
        PrepareBuilder();
        result.hasIsGetSuccess = false;
        result.isGetSuccess_ = false;
        return this;
      }

      public bool HasPlayersAllCount {
        get { return result.hasPlayersAllCount; }
      }
      public long PlayersAllCount {
        get { return result.PlayersAllCount; }
        set { SetPlayersAllCount(value); }
      }
      public Builder SetPlayersAllCount(long value) {
        PrepareBuilder();
        result.hasPlayersAllCount = true;
        result.playersAllCount_ = value;
        return this;
      }
      public Builder ClearPlayersAllCount() {
        PrepareBuilder();
        result.hasPlayersAllCount = false;
        result.playersAllCount_ = 0L;
        return this;
      }

      public bool HasMyTrophy {
        get { return result.hasMyTrophy; }
      }
      public long MyTrophy {
        get { return result.MyTrophy; }
        set { SetMyTrophy(value); }
      }
      public Builder SetMyTrophy(long value) {
        PrepareBuilder();
        result.hasMyTrophy = true;
        result.myTrophy_ = value;
        return this;
      }
      public Builder ClearMyTrophy() {
        PrepareBuilder();
        result.hasMyTrophy = false;
        result.myTrophy_ = 0L;
        return this;
      }

      /// <summary>
      /// Returns the live, mutable list of the private copy. Getting it forces a copy even when the
      /// caller only reads from it.
      /// </summary>
      public pbc::IPopsicleList<com.simple.proto.CCRankItem> Top50ItemsList {
        get { return PrepareBuilder().top50Items_; }
      }
      /// <summary>
      /// Reads the current message without copying, so it may report a shared instance's count.
      /// </summary>
      public int Top50ItemsCount {
        get { return result.Top50ItemsCount; }
      }
      public com.simple.proto.CCRankItem GetTop50Items(int index) {
        return result.GetTop50Items(index);
      }
      /// <summary>
      /// Null is rejected before anything is copied. An out-of-range index fails in the list
      /// indexer after the copy is made.
      /// </summary>
      public Builder SetTop50Items(int index, com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.top50Items_[index] = value;
        return this;
      }
      public Builder SetTop50Items(int index, com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The item builder is built at once; changes made to it later do not reach this list.
        result.top50Items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTop50Items(com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.top50Items_.Add(value);
        return this;
      }
      public Builder AddTop50Items(com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.top50Items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// No null check on the sequence itself; items are added through the list's Add overload for
      /// sequences.
      /// </summary>
      public Builder AddRangeTop50Items(scg::IEnumerable<com.simple.proto.CCRankItem> values) {
        PrepareBuilder();
        result.top50Items_.Add(values);
        return this;
      }
      public Builder ClearTop50Items() {
        PrepareBuilder();
        result.top50Items_.Clear();
        return this;
      }

      public pbc::IPopsicleList<com.simple.proto.CCRankItem> FrontItemsList {
        get { return PrepareBuilder().frontItems_; }
      }
      public int FrontItemsCount {
        get { return result.FrontItemsCount; }
      }
      public com.simple.proto.CCRankItem GetFrontItems(int index) {
        return result.GetFrontItems(index);
      }
      public Builder SetFrontItems(int index, com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.frontItems_[index] = value;
        return this;
      }
      public Builder SetFrontItems(int index, com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.frontItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddFrontItems(com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.frontItems_.Add(value);
        return this;
      }
      public Builder AddFrontItems(com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.frontItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeFrontItems(scg::IEnumerable<com.simple.proto.CCRankItem> values) {
        PrepareBuilder();
        result.frontItems_.Add(values);
        return this;
      }
      public Builder ClearFrontItems() {
        PrepareBuilder();
        result.frontItems_.Clear();
        return this;
      }

      public pbc::IPopsicleList<com.simple.proto.CCRankItem> BackItemsList {
        get { return PrepareBuilder().backItems_; }
      }
      public int BackItemsCount {
        get { return result.BackItemsCount; }
      }
      public com.simple.proto.CCRankItem GetBackItems(int index) {
        return result.GetBackItems(index);
      }
      public Builder SetBackItems(int index, com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.backItems_[index] = value;
        return this;
      }
      public Builder SetBackItems(int index, com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.backItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddBackItems(com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.backItems_.Add(value);
        return this;
      }
      public Builder AddBackItems(com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.backItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeBackItems(scg::IEnumerable<com.simple.proto.CCRankItem> values) {
        PrepareBuilder();
        result.backItems_.Add(values);
        return this;
      }
      public Builder ClearBackItems() {
        PrepareBuilder();
        result.backItems_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading the descriptor forces the static setup of SimpleProto to run before this type is
    /// first used; the comparison result itself is thrown away.
    /// </summary>
    static CCGlobalRankResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
