/*
 * Holds a challenge ranking reply as a Protocol Buffers lite message, along with a nested Builder
 * that is the only way to fill one. Each scalar field pairs a value with a presence flag. Five
 * repeated fields keep CCRankItem entries in PopsicleLists, which are frozen when a message is
 * built. Parsing runs from ParseFrom through Builder.MergeFrom over a coded stream and ends in
 * BuildParsed. Serialization caches the byte size first, then WriteTo emits each present field in
 * field-number order. The Builder shares a read-only message until its first change and then works
 * on a copy, so later builder calls leave a built message as it was.
 */
namespace com.simple.proto {

  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  /// <summary>
  /// Message with fourteen fields. Only field 1 is required, via IsInitialized. Instances come from
  /// DefaultInstance or from the Builder, because the constructor is private and the message itself
  /// has no setters.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CCChallengeRankResponse : Google.ProtocolBuffers.GeneratedMessageLite<CCChallengeRankResponse, CCChallengeRankResponse.Builder> {
    /// <summary>
    /// Private so that outside code cannot create a mutable instance. The Builder is the only shown
    /// code that creates a message and writes its fields.
    /// </summary>
    private CCChallengeRankResponse() { }
    /// <summary>
    /// The shared empty message. Its lists are frozen here. Builders start from it and only copy it
    /// when they are first changed, so no caller can alter it.
    /// </summary>
    private static readonly CCChallengeRankResponse defaultInstance = new CCChallengeRankResponse().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order because MergeFrom runs Array.BinarySearch over it. It must
    /// also stay index-aligned with the tag array below. For example, "finish_count" comes before
    /// "finished_back_25_items" because '_' sorts below 'e'.
    /// </summary>
    private static readonly string[] _cCChallengeRankResponseFieldNames = new string[] { "back_items", "challenge_rank_estimate", "challenge_rank_percent", "challenge_state", "finish_count", "finished_back_25_items", "finished_top_50_items", "front_items", "is_get_success", "join_count", "my_item", "should_show_chal_rank", "time_left", "top_unfinshed_items" };
    /// <summary>
    /// Entry i is the wire tag for name i: field number times 8 plus wire type. back_items is field
    /// 10, length-delimited (type 2), giving 10*8+2 = 82. is_get_success is field 1, varint (type
    /// 0), giving 8.
    /// </summary>
    private static readonly uint[] _cCChallengeRankResponseFieldTags = new uint[] { 82, 112, 104, 16, 32, 66, 58, 74, 8, 24, 50, 96, 40, 90 };
    
    /// <summary>
    /// Reads SimpleProto.Descriptor so that class's static initialization runs before this type is
    /// used. The comparison result itself is thrown away.
    /// </summary>
    static CCChallengeRankResponse() {
      object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
    }
    
    /// <summary>
    /// The single empty, read-only instance. Builders compare against it to skip no-op merges, and
    /// they start from it when created or cleared.
    /// </summary>
    public static CCChallengeRankResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override CCChallengeRankResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override CCChallengeRankResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field 1, a bool. It is the one field IsInitialized insists on, so a message without it fails
    /// the library's build-time check. The flag below tells an explicit false apart from an absent
    /// value.
    /// </summary>
    public const int IsGetSuccessFieldNumber = 1;
    private bool hasIsGetSuccess;
    private bool isGetSuccess_;
    public bool HasIsGetSuccess {
      get { return hasIsGetSuccess; }
    }
    public bool IsGetSuccess {
      get { return isGetSuccess_; }
    }
    
    /// <summary>
    /// Field 2, int32, with tag 16. The getter returns 0 both when the field was sent as 0 and when
    /// it was never set, so check HasChallengeState to tell these apart.
    /// </summary>
    public const int ChallengeStateFieldNumber = 2;
    private bool hasChallengeState;
    private int challengeState_;
    public bool HasChallengeState {
      get { return hasChallengeState; }
    }
    public int ChallengeState {
      get { return challengeState_; }
    }
    
    /// <summary>
    /// Field 3, int32, with tag 24. It follows the same flag-plus-value pattern as the other
    /// scalars.
    /// </summary>
    public const int JoinCountFieldNumber = 3;
    private bool hasJoinCount;
    private int joinCount_;
    public bool HasJoinCount {
      get { return hasJoinCount; }
    }
    public int JoinCount {
      get { return joinCount_; }
    }
    
    /// <summary>
    /// Field 4, int32, with tag 32.
    /// </summary>
    public const int FinishCountFieldNumber = 4;
    private bool hasFinishCount;
    private int finishCount_;
    public bool HasFinishCount {
      get { return hasFinishCount; }
    }
    public int FinishCount {
      get { return finishCount_; }
    }
    
    /// <summary>
    /// Field 5, a 64-bit integer, written with WriteInt64 under tag 40. Unlike the int32 fields it
    /// uses a long backing field, so the Builder resets it with 0L.
    /// </summary>
    public const int TimeLeftFieldNumber = 5;
    private bool hasTimeLeft;
    private long timeLeft_;
    public bool HasTimeLeft {
      get { return hasTimeLeft; }
    }
    public long TimeLeft {
      get { return timeLeft_; }
    }
    
    /// <summary>
    /// Field 6, a nested CCRankItem message with tag 50. It is stored by reference and is null
    /// until set.
    /// </summary>
    public const int MyItemFieldNumber = 6;
    private bool hasMyItem;
    private global::com.simple.proto.CCRankItem myItem_;
    public bool HasMyItem {
      get { return hasMyItem; }
    }
    public global::com.simple.proto.CCRankItem MyItem {
      // Substitutes the empty CCRankItem when nothing is stored, so readers never see null. Use
      // HasMyItem to learn whether a value was really set.
      get { return myItem_ ?? global::com.simple.proto.CCRankItem.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 7, repeated CCRankItem with tag 58. The list starts empty on every new instance.
    /// MakeReadOnly freezes it when the message is built, so the IList exposed below is only
    /// writable while a Builder owns the message.
    /// </summary>
    public const int FinishedTop50ItemsFieldNumber = 7;
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.simple.proto.CCRankItem> finishedTop50Items_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.simple.proto.CCRankItem>();
    public scg::IList<global::com.simple.proto.CCRankItem> FinishedTop50ItemsList {
      get { return finishedTop50Items_; }
    }
    public int FinishedTop50ItemsCount {
      get { return finishedTop50Items_.Count; }
    }
    /// <summary>
    /// Index must lie in 0 to FinishedTop50ItemsCount - 1. It reads straight from the backing list.
    /// </summary>
    public global::com.simple.proto.CCRankItem GetFinishedTop50Items(int index) {
      return finishedTop50Items_[index];
    }
    
    /// <summary>
    /// Field 8, repeated CCRankItem with tag 66. It is handled exactly like field 7.
    /// </summary>
    public const int FinishedBack25ItemsFieldNumber = 8;
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.simple.proto.CCRankItem> finishedBack25Items_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.simple.proto.CCRankItem>();
    public scg::IList<global::com.simple.proto.CCRankItem> FinishedBack25ItemsList {
      get { return finishedBack25Items_; }
    }
    public int FinishedBack25ItemsCount {
      get { return finishedBack25Items_.Count; }
    }
    public global::com.simple.proto.CCRankItem GetFinishedBack25Items(int index) {
      return finishedBack25Items_[index];
    }
    
    /// <summary>
    /// Field 9, repeated CCRankItem with tag 74.
    /// </summary>
    public const int FrontItemsFieldNumber = 9;
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.simple.proto.CCRankItem> frontItems_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.simple.proto.CCRankItem>();
    public scg::IList<global::com.simple.proto.CCRankItem> FrontItemsList {
      get { return frontItems_; }
    }
    public int FrontItemsCount {
      get { return frontItems_.Count; }
    }
    public global::com.simple.proto.CCRankItem GetFrontItems(int index) {
      return frontItems_[index];
    }
    
    /// <summary>
    /// Field 10, repeated CCRankItem with tag 82.
    /// </summary>
    public const int BackItemsFieldNumber = 10;
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.simple.proto.CCRankItem> backItems_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.simple.proto.CCRankItem>();
    public scg::IList<global::com.simple.proto.CCRankItem> BackItemsList {
      get { return backItems_; }
    }
    public int BackItemsCount {
      get { return backItems_.Count; }
    }
    public global::com.simple.proto.CCRankItem GetBackItems(int index) {
      return backItems_[index];
    }
    
    /// <summary>
    /// Field 11, repeated CCRankItem with tag 90. The spelling "Unfinshed" matches the wire name
    /// "top_unfinshed_items" in the name table, which the text-style parse path looks up by exact
    /// string.
    /// </summary>
    public const int TopUnfinshedItemsFieldNumber = 11;
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.simple.proto.CCRankItem> topUnfinshedItems_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.simple.proto.CCRankItem>();
    public scg::IList<global::com.simple.proto.CCRankItem> TopUnfinshedItemsList {
      get { return topUnfinshedItems_; }
    }
    public int TopUnfinshedItemsCount {
      get { return topUnfinshedItems_.Count; }
    }
    public global::com.simple.proto.CCRankItem GetTopUnfinshedItems(int index) {
      return topUnfinshedItems_[index];
    }
    
    /// <summary>
    /// Field 12, bool, with tag 96.
    /// </summary>
    public const int ShouldShowChalRankFieldNumber = 12;
    private bool hasShouldShowChalRank;
    private bool shouldShowChalRank_;
    public bool HasShouldShowChalRank {
      get { return hasShouldShowChalRank; }
    }
    public bool ShouldShowChalRank {
      get { return shouldShowChalRank_; }
    }
    
    /// <summary>
    /// Field 13, int32, with tag 104. No range is enforced, so any int32 is accepted and written.
    /// </summary>
    public const int ChallengeRankPercentFieldNumber = 13;
    private bool hasChallengeRankPercent;
    private int challengeRankPercent_;
    public bool HasChallengeRankPercent {
      get { return hasChallengeRankPercent; }
    }
    public int ChallengeRankPercent {
      get { return challengeRankPercent_; }
    }
    
    /// <summary>
    /// Field 14, int32, with tag 112.
    /// </summary>
    public const int ChallengeRankEstimateFieldNumber = 14;
    private bool hasChallengeRankEstimate;
    private int challengeRankEstimate_;
    public bool HasChallengeRankEstimate {
      get { return hasChallengeRankEstimate; }
    }
    public int ChallengeRankEstimate {
      get { return challengeRankEstimate_; }
    }

    /// <summary>
    /// Only the presence of field 1 is checked. The nested items and the other fields are not
    /// checked, so a message with just IsGetSuccess set counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasIsGetSuccess) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the present scalars and the non-empty lists in field-number order, 1 through 14.
    /// Absent fields produce no bytes at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The return value is unused. The call only fills memoizedSerializedSize before any bytes
      // are written.
      CalcSerializedSize();
      // The second argument of each write is a name taken by index into the sorted name table, not
      // by field number. For example, field 1 uses entry 8 ("is_get_success") and field 10 uses
      // entry 0.
      string[] field_names = _cCChallengeRankResponseFieldNames;
      if (hasIsGetSuccess) {
        output.WriteBool(1, field_names[8], IsGetSuccess);
      }
      if (hasChallengeState) {
        output.WriteInt32(2, field_names[3], ChallengeState);
      }
      if (hasJoinCount) {
        output.WriteInt32(3, field_names[9], JoinCount);
      }
      if (hasFinishCount) {
        output.WriteInt32(4, field_names[4], FinishCount);
      }
      if (hasTimeLeft) {
        output.WriteInt64(5, field_names[12], TimeLeft);
      }
      // Only written when the flag is set. MyItem is never null here, because the getter falls
      // back to the default item.
      if (hasMyItem) {
        output.WriteMessage(6, field_names[10], MyItem);
      }
      // Empty lists are skipped. Otherwise each element is emitted as its own tag-58 entry, so a
      // list of three items yields three length-delimited records.
      if (finishedTop50Items_.Count > 0) {
        output.WriteMessageArray(7, field_names[6], finishedTop50Items_);
      }
      if (finishedBack25Items_.Count > 0) {
        output.WriteMessageArray(8, field_names[5], finishedBack25Items_);
      }
      if (frontItems_.Count > 0) {
        output.WriteMessageArray(9, field_names[7], frontItems_);
      }
      if (backItems_.Count > 0) {
        output.WriteMessageArray(10, field_names[0], backItems_);
      }
      if (topUnfinshedItems_.Count > 0) {
        output.WriteMessageArray(11, field_names[13], topUnfinshedItems_);
      }
      if (hasShouldShowChalRank) {
        output.WriteBool(12, field_names[11], ShouldShowChalRank);
      }
      if (hasChallengeRankPercent) {
        output.WriteInt32(13, field_names[2], ChallengeRankPercent);
      }
      if (hasChallengeRankEstimate) {
        output.WriteInt32(14, field_names[1], ChallengeRankEstimate);
      }
    }
    
    /// <summary>
    /// A value of -1 means "not yet computed". Any other value is the cached byte count of this
    /// message.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when there is one. Otherwise it computes the size once and stores
    /// it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the encoded size of every present field, tag bytes included. For example, a message
    /// with only IsGetSuccess set gives ComputeBoolSize(1, true) = 1 tag byte + 1 value byte = 2,
    /// which is then cached.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasIsGetSuccess) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, IsGetSuccess);
      }
      if (hasChallengeState) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ChallengeState);
      }
      if (hasJoinCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, JoinCount);
      }
      if (hasFinishCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, FinishCount);
      }
      if (hasTimeLeft) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, TimeLeft);
      }
      if (hasMyItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, MyItem);
      }
      // Each element counts its own tag, its length prefix and its body. An empty list adds
      // nothing.
      foreach (global::com.simple.proto.CCRankItem element in FinishedTop50ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      foreach (global::com.simple.proto.CCRankItem element in FinishedBack25ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      foreach (global::com.simple.proto.CCRankItem element in FrontItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, element);
      }
      foreach (global::com.simple.proto.CCRankItem element in BackItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, element);
      }
      foreach (global::com.simple.proto.CCRankItem element in TopUnfinshedItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, element);
      }
      if (hasShouldShowChalRank) {
        size += pb::CodedOutputStream.ComputeBoolSize(12, ShouldShowChalRank);
      }
      if (hasChallengeRankPercent) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, ChallengeRankPercent);
      }
      if (hasChallengeRankEstimate) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, ChallengeRankEstimate);
      }
      // The cached size is reused from then on, so it stays correct only while the message's
      // fields stay as they were when it was measured.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the runtime type's hash and XORs in each present scalar and every list element.
    /// Absent fields leave the hash unchanged, so equal messages under Equals get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasIsGetSuccess) hash ^= isGetSuccess_.GetHashCode();
      if (hasChallengeState) hash ^= challengeState_.GetHashCode();
      if (hasJoinCount) hash ^= joinCount_.GetHashCode();
      if (hasFinishCount) hash ^= finishCount_.GetHashCode();
      if (hasTimeLeft) hash ^= timeLeft_.GetHashCode();
      if (hasMyItem) hash ^= myItem_.GetHashCode();
      // Because XOR is used, element order does not affect the hash, and two equal elements
      // cancel. A list [a, a] hashes the same as an empty list.
      foreach(CCRankItem i in finishedTop50Items_)
        hash ^= i.GetHashCode();
      foreach(CCRankItem i in finishedBack25Items_)
        hash ^= i.GetHashCode();
      foreach(CCRankItem i in frontItems_)
        hash ^= i.GetHashCode();
      foreach(CCRankItem i in backItems_)
        hash ^= i.GetHashCode();
      foreach(CCRankItem i in topUnfinshedItems_)
        hash ^= i.GetHashCode();
      if (hasShouldShowChalRank) hash ^= shouldShowChalRank_.GetHashCode();
      if (hasChallengeRankPercent) hash ^= challengeRankPercent_.GetHashCode();
      if (hasChallengeRankEstimate) hash ^= challengeRankEstimate_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if both have this type, every presence flag matches, and every
    /// present value and every list element in order is equal.
    /// </summary>
    public override bool Equals(object obj) {
      CCChallengeRankResponse other = obj as CCChallengeRankResponse;
      if (other == null) return false;
      // A field set explicitly to false differs from an unset field. The flags are compared before
      // the values.
      if (hasIsGetSuccess != other.hasIsGetSuccess
      || hasIsGetSuccess && !isGetSuccess_.Equals(other.isGetSuccess_)) return false;
      if (hasChallengeState != other.hasChallengeState
      || hasChallengeState && !challengeState_.Equals(other.challengeState_)) return false;
      if (hasJoinCount != other.hasJoinCount
      || hasJoinCount && !joinCount_.Equals(other.joinCount_)) return false;
      if (hasFinishCount != other.hasFinishCount
      || hasFinishCount && !finishCount_.Equals(other.finishCount_)) return false;
      if (hasTimeLeft != other.hasTimeLeft
      || hasTimeLeft && !timeLeft_.Equals(other.timeLeft_)) return false;
      // myItem_ is not null whenever hasMyItem is true, because every shown path that sets the
      // flag also stores an item.
      if (hasMyItem != other.hasMyItem
      || hasMyItem && !myItem_.Equals(other.myItem_)) return false;
      // Lists must have the same length and pairwise equal elements in the same order. For
      // example, [a, b] and [b, a] are not equal even though they hash the same.
      if(finishedTop50Items_.Count != other.finishedTop50Items_.Count) return false;
      for(int ix=0; ix < finishedTop50Items_.Count; ix++)
        if(!finishedTop50Items_[ix].Equals(other.finishedTop50Items_[ix])) return false;
      if(finishedBack25Items_.Count != other.finishedBack25Items_.Count) return false;
      for(int ix=0; ix < finishedBack25Items_.Count; ix++)
        if(!finishedBack25Items_[ix].Equals(other.finishedBack25Items_[ix])) return false;
      if(frontItems_.Count != other.frontItems_.Count) return false;
      for(int ix=0; ix < frontItems_.Count; ix++)
        if(!frontItems_[ix].Equals(other.frontItems_[ix])) return false;
      if(backItems_.Count != other.backItems_.Count) return false;
      for(int ix=0; ix < backItems_.Count; ix++)
        if(!backItems_[ix].Equals(other.backItems_[ix])) return false;
      if(topUnfinshedItems_.Count != other.topUnfinshedItems_.Count) return false;
      for(int ix=0; ix < topUnfinshedItems_.Count; ix++)
        if(!topUnfinshedItems_[ix].Equals(other.topUnfinshedItems_[ix])) return false;
      if (hasShouldShowChalRank != other.hasShouldShowChalRank
      || hasShouldShowChalRank && !shouldShowChalRank_.Equals(other.shouldShowChalRank_)) return false;
      if (hasChallengeRankPercent != other.hasChallengeRankPercent
      || hasChallengeRankPercent && !challengeRankPercent_.Equals(other.challengeRankPercent_)) return false;
      if (hasChallengeRankEstimate != other.hasChallengeRankEstimate
      || hasChallengeRankEstimate && !challengeRankEstimate_.Equals(other.challengeRankEstimate_)) return false;
      return true;
    }
    
    /// <summary>
    /// Writes a readable dump in field-number order. Scalars pass their presence flag along with
    /// the value, and the lists are passed whole.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_get_success", hasIsGetSuccess, isGetSuccess_, writer);
      PrintField("challenge_state", hasChallengeState, challengeState_, writer);
      PrintField("join_count", hasJoinCount, joinCount_, writer);
      PrintField("finish_count", hasFinishCount, finishCount_, writer);
      PrintField("time_left", hasTimeLeft, timeLeft_, writer);
      PrintField("my_item", hasMyItem, myItem_, writer);
      PrintField("finished_top_50_items", finishedTop50Items_, writer);
      PrintField("finished_back_25_items", finishedBack25Items_, writer);
      PrintField("front_items", frontItems_, writer);
      PrintField("back_items", backItems_, writer);
      PrintField("top_unfinshed_items", topUnfinshedItems_, writer);
      PrintField("should_show_chal_rank", hasShouldShowChalRank, shouldShowChalRank_, writer);
      PrintField("challenge_rank_percent", hasChallengeRankPercent, challengeRankPercent_, writer);
      PrintField("challenge_rank_estimate", hasChallengeRankEstimate, challengeRankEstimate_, writer);
    }
    #region MergeFrom various stream types, unverified and verified

    /// <summary>
    /// Each ParseFrom overload builds a fresh Builder, merges the input into it, and finishes with
    /// BuildParsed. The result is a new read-only message.
    /// </summary>
    public static CCChallengeRankResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    /// <summary>
    /// The registry is passed down to the merge for extension lookup. The overloads without a
    /// registry use ExtensionRegistry.Empty through the Builder's stream merge.
    /// </summary>
    public static CCChallengeRankResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCChallengeRankResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static CCChallengeRankResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static CCChallengeRankResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCChallengeRankResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message from the stream instead of consuming the whole stream.
    /// This allows several messages to be read back to back.
    /// </summary>
    public static CCChallengeRankResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static CCChallengeRankResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CCChallengeRankResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static CCChallengeRankResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion

    /// <summary>
    /// Freezes all five repeated lists and returns the same instance. It is called for the default
    /// instance and from BuildPartial.
    /// </summary>
    private CCChallengeRankResponse MakeReadOnly() {
      finishedTop50Items_.MakeReadOnly();
      finishedBack25Items_.MakeReadOnly();
      frontItems_.MakeReadOnly();
      backItems_.MakeReadOnly();
      topUnfinshedItems_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// Returns a Builder that starts from the shared empty message.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message and only copies it on its first change, so this instance
    /// stays as it is.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CCChallengeRankResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Fills a CCChallengeRankResponse by copy-on-write. result is either a shared read-only
    /// message or a private mutable one, and resultIsReadOnly says which.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<CCChallengeRankResponse, Builder> {
      
      /// <summary>
      /// True while result may be shared with other holders, such as the default instance, a cloned
      /// source or a built message. Any change must first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private CCChallengeRankResponse result;
      
      /// <summary>
      /// Starts out pointing at the shared default instance. No allocation happens until the first
      /// change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom without copying it. A later change copies it first, so cloneFrom is never
      /// written to.
      /// </summary>
      internal Builder(CCChallengeRankResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Called by every mutator before it writes. If result is shared, it swaps in a new empty
      /// instance with unfrozen lists and copies the old fields into it. Afterwards result can be
      /// written to freely.
      /// </summary>
      private CCChallengeRankResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          CCChallengeRankResponse original = result;
          result = new CCChallengeRankResponse();
          resultIsReadOnly = false;
          // When original is the default instance, MergeFrom returns at once, which leaves the new
          // instance empty as intended.
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reports only whether field 1 is set on the message being built.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this prepares a private copy, so code that writes through the returned message
      /// does not touch a shared instance.
      /// </summary>
      protected override CCChallengeRankResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current message and points back at the shared default. Nothing is copied or
      /// allocated.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one has to be copied into a
      /// new Builder, or else the two builders would write into the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CCChallengeRankResponse DefaultInstanceForType {
        get { return global::com.simple.proto.CCChallengeRankResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It freezes the lists and marks result read-only, so further
      /// changes here copy first and the returned message stays as it is. A second call with no
      /// changes in between returns the same instance.
      /// </summary>
      public override CCChallengeRankResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Uses the typed merge for this message type. Any other message type goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CCChallengeRankResponse) {
          return MergeFrom((CCChallengeRankResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalars overwrite this builder's values, MyItem is merged field by field, and
      /// non-empty lists are appended. For example, merging a message with 3 front items into a
      /// builder holding 2 leaves 5 items.
      /// </summary>
      public override Builder MergeFrom(CCChallengeRankResponse other) {
        // Merging the empty default would change nothing, so it returns before PrepareBuilder can
        // cause a copy.
        if (other == global::com.simple.proto.CCChallengeRankResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIsGetSuccess) {
          IsGetSuccess = other.IsGetSuccess;
        }
        if (other.HasChallengeState) {
          ChallengeState = other.ChallengeState;
        }
        if (other.HasJoinCount) {
          JoinCount = other.JoinCount;
        }
        if (other.HasFinishCount) {
          FinishCount = other.FinishCount;
        }
        if (other.HasTimeLeft) {
          TimeLeft = other.TimeLeft;
        }
        // Merged rather than replaced: fields set in other.MyItem overwrite, and the rest of the
        // existing item is kept.
        if (other.HasMyItem) {
          MergeMyItem(other.MyItem);
        }
        // Appends the other message's items after the existing ones. Items are not deduplicated.
        if (other.finishedTop50Items_.Count != 0) {
          result.finishedTop50Items_.Add(other.finishedTop50Items_);
        }
        if (other.finishedBack25Items_.Count != 0) {
          result.finishedBack25Items_.Add(other.finishedBack25Items_);
        }
        if (other.frontItems_.Count != 0) {
          result.frontItems_.Add(other.frontItems_);
        }
        if (other.backItems_.Count != 0) {
          result.backItems_.Add(other.backItems_);
        }
        if (other.topUnfinshedItems_.Count != 0) {
          result.topUnfinshedItems_.Add(other.topUnfinshedItems_);
        }
        if (other.HasShouldShowChalRank) {
          ShouldShowChalRank = other.ShouldShowChalRank;
        }
        if (other.HasChallengeRankPercent) {
          ChallengeRankPercent = other.ChallengeRankPercent;
        }
        if (other.HasChallengeRankEstimate) {
          ChallengeRankEstimate = other.ChallengeRankEstimate;
        }
        return this;
      }
      
      /// <summary>
      /// Same as the overload below, with no extensions known.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears. Each known tag is written
      /// straight into the private fields of result, which PrepareBuilder has made writable first.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a field name comes from input that names its fields. The name
          // is mapped to its binary tag through the sorted name table, and unknown names are
          // skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_cCChallengeRankResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cCChallengeRankResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The arms are matched by value, so listing default before the field cases does not
          // change which case runs.
          switch (tag) {
            case 0: {
              // Tag 0 without a name cannot be mapped to any field, so the parse fails with an
              // invalid-tag error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another
              // message. Control goes back to the caller with the stream positioned after that
              // tag.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read result is stored in the presence flag, so the field counts as set only
              // when a value was actually read.
              result.hasIsGetSuccess = input.ReadBool(ref result.isGetSuccess_);
              break;
            }
            case 16: {
              result.hasChallengeState = input.ReadInt32(ref result.challengeState_);
              break;
            }
            case 24: {
              result.hasJoinCount = input.ReadInt32(ref result.joinCount_);
              break;
            }
            case 32: {
              result.hasFinishCount = input.ReadInt32(ref result.finishCount_);
              break;
            }
            case 40: {
              result.hasTimeLeft = input.ReadInt64(ref result.timeLeft_);
              break;
            }
            // A repeated occurrence of field 6 is merged into the item already read instead of
            // replacing it. The result is built without an initialization check.
            case 50: {
              global::com.simple.proto.CCRankItem.Builder subBuilder = global::com.simple.proto.CCRankItem.CreateBuilder();
              if (result.hasMyItem) {
                subBuilder.MergeFrom(MyItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MyItem = subBuilder.BuildPartial();
              break;
            }
            case 58: {
              // Reads one or more tag-58 entries and appends them to the list, using the empty
              // CCRankItem as the prototype for each element.
              input.ReadMessageArray(tag, field_name, result.finishedTop50Items_, global::com.simple.proto.CCRankItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 66: {
              input.ReadMessageArray(tag, field_name, result.finishedBack25Items_, global::com.simple.proto.CCRankItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 74: {
              input.ReadMessageArray(tag, field_name, result.frontItems_, global::com.simple.proto.CCRankItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 82: {
              input.ReadMessageArray(tag, field_name, result.backItems_, global::com.simple.proto.CCRankItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 90: {
              input.ReadMessageArray(tag, field_name, result.topUnfinshedItems_, global::com.simple.proto.CCRankItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 96: {
              result.hasShouldShowChalRank = input.ReadBool(ref result.shouldShowChalRank_);
              break;
            }
            case 104: {
              result.hasChallengeRankPercent = input.ReadInt32(ref result.challengeRankPercent_);
              break;
            }
            case 112: {
              result.hasChallengeRankEstimate = input.ReadInt32(ref result.challengeRankEstimate_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// The Builder's accessors read result directly. Reading does not trigger a copy, but every
      /// setter and clearer goes through PrepareBuilder.
      /// </summary>
      public bool HasIsGetSuccess {
        get { return result.hasIsGetSuccess; }
      }
      public bool IsGetSuccess {
        get { return result.IsGetSuccess; }
        set { SetIsGetSuccess(value); }
      }
      /// <summary>
      /// Sets the value and marks it present. Chained calls return the same Builder.
      /// </summary>
      public Builder SetIsGetSuccess(bool value) {
        PrepareBuilder();
        result.hasIsGetSuccess = true;
        result.isGetSuccess_ = value;
        return this;
      }
      /// <summary>
      /// Marks the field absent and restores false, so the message compares equal to one where the
      /// field was never set.
      /// </summary>
      public Builder ClearIsGetSuccess() {
        PrepareBuilder();
        result.hasIsGetSuccess = false;
        result.isGetSuccess_ = false;
        return this;
      }
      
      public bool HasChallengeState {
        get { return result.hasChallengeState; }
      }
      public int ChallengeState {
        get { return result.ChallengeState; }
        set { SetChallengeState(value); }
      }
      /// <summary>
      /// Any int32 is accepted. Setting it marks the field present, even for 0.
      /// </summary>
      public Builder SetChallengeState(int value) {
        PrepareBuilder();
        result.hasChallengeState = true;
        result.challengeState_ = value;
        return this;
      }
      /// <summary>
      /// Restores 0 and clears the flag, so the field is no longer written.
      /// </summary>
      public Builder ClearChallengeState() {
        PrepareBuilder();
        result.hasChallengeState = false;
        result.challengeState_ = 0;
        return this;
      }
      
      public bool HasJoinCount {
        get { return result.hasJoinCount; }
      }
      public int JoinCount {
        get { return result.JoinCount; }
        set { SetJoinCount(value); }
      }
      /// <summary>
      /// Marks field 3 present and stores the value.
      /// </summary>
      public Builder SetJoinCount(int value) {
        PrepareBuilder();
        result.hasJoinCount = true;
        result.joinCount_ = value;
        return this;
      }
      public Builder ClearJoinCount() {
        PrepareBuilder();
        result.hasJoinCount = false;
        result.joinCount_ = 0;
        return this;
      }
      
      public bool HasFinishCount {
        get { return result.hasFinishCount; }
      }
      public int FinishCount {
        get { return result.FinishCount; }
        set { SetFinishCount(value); }
      }
      /// <summary>
      /// Marks field 4 present and stores the value.
      /// </summary>
      public Builder SetFinishCount(int value) {
        PrepareBuilder();
        result.hasFinishCount = true;
        result.finishCount_ = value;
        return this;
      }
      public Builder ClearFinishCount() {
        PrepareBuilder();
        result.hasFinishCount = false;
        result.finishCount_ = 0;
        return this;
      }
      
      public bool HasTimeLeft {
        get { return result.hasTimeLeft; }
      }
      public long TimeLeft {
        get { return result.TimeLeft; }
        set { SetTimeLeft(value); }
      }
      /// <summary>
      /// Marks field 5 present and stores the 64-bit value.
      /// </summary>
      public Builder SetTimeLeft(long value) {
        PrepareBuilder();
        result.hasTimeLeft = true;
        result.timeLeft_ = value;
        return this;
      }
      public Builder ClearTimeLeft() {
        PrepareBuilder();
        result.hasTimeLeft = false;
        result.timeLeft_ = 0L;
        return this;
      }
      
      public bool HasMyItem {
        get { return result.hasMyItem; }
      }
      public global::com.simple.proto.CCRankItem MyItem {
        get { return result.MyItem; }
        set { SetMyItem(value); }
      }
      /// <summary>
      /// Rejects null before any copy is made, then stores the item by reference.
      /// </summary>
      public Builder SetMyItem(global::com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMyItem = true;
        result.myItem_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-builder at this point, so the stored item is a finished message and later
      /// changes to builderForValue do not reach it.
      /// </summary>
      public Builder SetMyItem(global::com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMyItem = true;
        result.myItem_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When an item other than the empty default is already stored, it is combined with value
      /// through a CCRankItem builder. Otherwise value is simply stored. Either way the field ends
      /// up present.
      /// </summary>
      public Builder MergeMyItem(global::com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMyItem &&
            result.myItem_ != global::com.simple.proto.CCRankItem.DefaultInstance) {
            result.myItem_ = global::com.simple.proto.CCRankItem.CreateBuilder(result.myItem_).MergeFrom(value).BuildPartial();
        } else {
          result.myItem_ = value;
        }
        result.hasMyItem = true;
        return this;
      }
      /// <summary>
      /// Stores null, so the MyItem getter then returns the empty default and HasMyItem is false.
      /// </summary>
      public Builder ClearMyItem() {
        PrepareBuilder();
        result.hasMyItem = false;
        result.myItem_ = null;
        return this;
      }
      
      /// <summary>
      /// Prepares a private copy first and returns the live list, so callers may edit items
      /// directly through it.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCRankItem> FinishedTop50ItemsList {
        get { return PrepareBuilder().finishedTop50Items_; }
      }
      /// <summary>
      /// Reads without copying. Counting on a shared message is harmless.
      /// </summary>
      public int FinishedTop50ItemsCount {
        get { return result.FinishedTop50ItemsCount; }
      }
      public global::com.simple.proto.CCRankItem GetFinishedTop50Items(int index) {
        return result.GetFinishedTop50Items(index);
      }
      /// <summary>
      /// Replaces the element at index, which must be an existing position. This does not grow the
      /// list.
      /// </summary>
      public Builder SetFinishedTop50Items(int index, global::com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.finishedTop50Items_[index] = value;
        return this;
      }
      public Builder SetFinishedTop50Items(int index, global::com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.finishedTop50Items_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one item after rejecting null.
      /// </summary>
      public Builder AddFinishedTop50Items(global::com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.finishedTop50Items_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the sub-builder now and appends the finished item.
      /// </summary>
      public Builder AddFinishedTop50Items(global::com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.finishedTop50Items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item from values in enumeration order.
      /// </summary>
      public Builder AddRangeFinishedTop50Items(scg::IEnumerable<global::com.simple.proto.CCRankItem> values) {
        PrepareBuilder();
        result.finishedTop50Items_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the private copy only. Any shared original keeps its items.
      /// </summary>
      public Builder ClearFinishedTop50Items() {
        PrepareBuilder();
        result.finishedTop50Items_.Clear();
        return this;
      }
      
      /// <summary>
      /// Live list for field 8, prepared the same way as field 7's.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCRankItem> FinishedBack25ItemsList {
        get { return PrepareBuilder().finishedBack25Items_; }
      }
      public int FinishedBack25ItemsCount {
        get { return result.FinishedBack25ItemsCount; }
      }
      public global::com.simple.proto.CCRankItem GetFinishedBack25Items(int index) {
        return result.GetFinishedBack25Items(index);
      }
      /// <summary>
      /// Replaces an existing element of field 8 after rejecting null.
      /// </summary>
      public Builder SetFinishedBack25Items(int index, global::com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.finishedBack25Items_[index] = value;
        return this;
      }
      public Builder SetFinishedBack25Items(int index, global::com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.finishedBack25Items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddFinishedBack25Items(global::com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.finishedBack25Items_.Add(value);
        return this;
      }
      public Builder AddFinishedBack25Items(global::com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.finishedBack25Items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item from values to field 8.
      /// </summary>
      public Builder AddRangeFinishedBack25Items(scg::IEnumerable<global::com.simple.proto.CCRankItem> values) {
        PrepareBuilder();
        result.finishedBack25Items_.Add(values);
        return this;
      }
      public Builder ClearFinishedBack25Items() {
        PrepareBuilder();
        result.finishedBack25Items_.Clear();
        return this;
      }
      
      /// <summary>
      /// Live list for field 9. Reading it forces a private copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCRankItem> FrontItemsList {
        get { return PrepareBuilder().frontItems_; }
      }
      public int FrontItemsCount {
        get { return result.FrontItemsCount; }
      }
      public global::com.simple.proto.CCRankItem GetFrontItems(int index) {
        return result.GetFrontItems(index);
      }
      public Builder SetFrontItems(int index, global::com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.frontItems_[index] = value;
        return this;
      }
      public Builder SetFrontItems(int index, global::com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.frontItems_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one item to field 9 after rejecting null.
      /// </summary>
      public Builder AddFrontItems(global::com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.frontItems_.Add(value);
        return this;
      }
      public Builder AddFrontItems(global::com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.frontItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeFrontItems(scg::IEnumerable<global::com.simple.proto.CCRankItem> values) {
        PrepareBuilder();
        result.frontItems_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties field 9 on the builder's own copy.
      /// </summary>
      public Builder ClearFrontItems() {
        PrepareBuilder();
        result.frontItems_.Clear();
        return this;
      }
      
      /// <summary>
      /// Live list for field 10. Reading it forces a private copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCRankItem> BackItemsList {
        get { return PrepareBuilder().backItems_; }
      }
      public int BackItemsCount {
        get { return result.BackItemsCount; }
      }
      public global::com.simple.proto.CCRankItem GetBackItems(int index) {
        return result.GetBackItems(index);
      }
      public Builder SetBackItems(int index, global::com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.backItems_[index] = value;
        return this;
      }
      public Builder SetBackItems(int index, global::com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.backItems_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one item to field 10.
      /// </summary>
      public Builder AddBackItems(global::com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.backItems_.Add(value);
        return this;
      }
      public Builder AddBackItems(global::com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.backItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeBackItems(scg::IEnumerable<global::com.simple.proto.CCRankItem> values) {
        PrepareBuilder();
        result.backItems_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties field 10 on the builder's own copy.
      /// </summary>
      public Builder ClearBackItems() {
        PrepareBuilder();
        result.backItems_.Clear();
        return this;
      }
      
      /// <summary>
      /// Live list for field 11. Reading it forces a private copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.simple.proto.CCRankItem> TopUnfinshedItemsList {
        get { return PrepareBuilder().topUnfinshedItems_; }
      }
      public int TopUnfinshedItemsCount {
        get { return result.TopUnfinshedItemsCount; }
      }
      public global::com.simple.proto.CCRankItem GetTopUnfinshedItems(int index) {
        return result.GetTopUnfinshedItems(index);
      }
      public Builder SetTopUnfinshedItems(int index, global::com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.topUnfinshedItems_[index] = value;
        return this;
      }
      public Builder SetTopUnfinshedItems(int index, global::com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.topUnfinshedItems_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one item to field 11.
      /// </summary>
      public Builder AddTopUnfinshedItems(global::com.simple.proto.CCRankItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.topUnfinshedItems_.Add(value);
        return this;
      }
      public Builder AddTopUnfinshedItems(global::com.simple.proto.CCRankItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.topUnfinshedItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTopUnfinshedItems(scg::IEnumerable<global::com.simple.proto.CCRankItem> values) {
        PrepareBuilder();
        result.topUnfinshedItems_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties field 11 on the builder's own copy.
      /// </summary>
      public Builder ClearTopUnfinshedItems() {
        PrepareBuilder();
        result.topUnfinshedItems_.Clear();
        return this;
      }
      
      public bool HasShouldShowChalRank {
        get { return result.hasShouldShowChalRank; }
      }
      public bool ShouldShowChalRank {
        get { return result.ShouldShowChalRank; }
        set { SetShouldShowChalRank(value); }
      }
      /// <summary>
      /// Marks field 12 present, even when value is false.
      /// </summary>
      public Builder SetShouldShowChalRank(bool value) {
        PrepareBuilder();
        result.hasShouldShowChalRank = true;
        result.shouldShowChalRank_ = value;
        return this;
      }
      public Builder ClearShouldShowChalRank() {
        PrepareBuilder();
        result.hasShouldShowChalRank = false;
        result.shouldShowChalRank_ = false;
        return this;
      }
      
      public bool HasChallengeRankPercent {
        get { return result.hasChallengeRankPercent; }
      }
      public int ChallengeRankPercent {
        get { return result.ChallengeRankPercent; }
        set { SetChallengeRankPercent(value); }
      }
      /// <summary>
      /// Marks field 13 present. The value is not range-checked.
      /// </summary>
      public Builder SetChallengeRankPercent(int value) {
        PrepareBuilder();
        result.hasChallengeRankPercent = true;
        result.challengeRankPercent_ = value;
        return this;
      }
      public Builder ClearChallengeRankPercent() {
        PrepareBuilder();
        result.hasChallengeRankPercent = false;
        result.challengeRankPercent_ = 0;
        return this;
      }
      
      public bool HasChallengeRankEstimate {
        get { return result.hasChallengeRankEstimate; }
      }
      public int ChallengeRankEstimate {
        get { return result.ChallengeRankEstimate; }
        set { SetChallengeRankEstimate(value); }
      }
      /// <summary>
      /// Marks field 14 present and stores the value.
      /// </summary>
      public Builder SetChallengeRankEstimate(int value) {
        PrepareBuilder();
        result.hasChallengeRankEstimate = true;
        result.challengeRankEstimate_ = value;
        return this;
      }
      /// <summary>
      /// Restores 0 and clears the flag, so field 14 is left out of the output and out of equality
      /// checks.
      /// </summary>
      public Builder ClearChallengeRankEstimate() {
        PrepareBuilder();
        result.hasChallengeRankEstimate = false;
        result.challengeRankEstimate_ = 0;
        return this;
      }
    }
  }
  
}
