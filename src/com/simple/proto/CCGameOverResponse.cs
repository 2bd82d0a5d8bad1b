/*
 * Defines a Protocol Buffers lite message with twenty-three fields: single int and bool fields
 * that each carry a presence flag, four repeated int32 lists, and two repeated lists of
 * CCKeyValueIntInt messages. The message type exposes only getters, and its nested Builder makes
 * all changes with copy-on-write: it shares a read-only message until the first change, copies it
 * in PrepareBuilder, and freezes it again in BuildPartial. Parsing runs from ParseFrom through
 * CreateBuilder and Builder.MergeFrom(stream) to BuildParsed. Serializing runs through WriteTo,
 * which first fills the memoized size cache by calling CalcSerializedSize. IsInitialized requires
 * game_result, and requires every nested key-value element to be initialized too.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.simple.proto {
    /// <summary>
    /// The private fields below are the only state of the message. They change only through Builder
    /// setters and the stream parse, which write them directly. Once a message is built, callers
    /// read it through the Has getters and the value getters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class CCGameOverResponse : pb::GeneratedMessageLite<CCGameOverResponse, CCGameOverResponse.Builder> {
        /// <summary>
        /// These are the wire field numbers from the schema. Each wire tag used later is the field
        /// number shifted left three bits, plus a wire type. For example, field 1 as a varint has
        /// tag 1&lt;&lt;3|0 = 8, and field 22 as a length-delimited message has tag 22&lt;&lt;3|2 =
        /// 178.
        /// </summary>
        public const int GameResultFieldNumber = 1;
        public const int MatchTypeFieldNumber = 2;
        public const int GameTypeFieldNumber = 3;
        public const int PvpTypeFieldNumber = 4;
        public const int LevelIdFieldNumber = 5;
        public const int IsGiveupFieldNumber = 6;
        public const int GameTimeCostFieldNumber = 7;
        public const int RoundCountMyFieldNumber = 8;
        public const int RoundCountOppFieldNumber = 9;
        public const int ScoreMyFieldNumber = 10;
        public const int ScoreOppFieldNumber = 11;
        public const int CoinRewardSumFieldNumber = 12;
        public const int CoinRewardMyFieldNumber = 13;
        public const int CoinRewardOppFieldNumber = 14;
        public const int TrophyBeforeMyFieldNumber = 15;
        public const int TrophyBeforeOppFieldNumber = 16;
        public const int TrophyRewardMyFieldNumber = 17;
        public const int TrophyRewardOppFieldNumber = 18;
        public const int HasChestFieldNumber = 19;
        public const int ChestKindFieldNumber = 20;
        public const int ChestIdFieldNumber = 21;
        public const int IdToScoresMyFieldNumber = 22;
        public const int IdToScoresOppFieldNumber = 23;
        /// <summary>
        /// Shared empty instance whose six lists are frozen by MakeReadOnly. New builders start
        /// from it, Clear returns to it, and a MergeFrom with it as the source is skipped. It must
        /// never be changed in place.
        /// </summary>
        private static readonly CCGameOverResponse defaultInstance = new CCGameOverResponse().MakeReadOnly();
        /// <summary>
        /// Field names kept in ordinal sort order, because the stream MergeFrom looks them up with
        /// Array.BinarySearch. To add a field, insert its name at its sorted position and its tag
        /// at the same index in the tag array.
        /// </summary>
        private static readonly string[] _cCGameOverResponseFieldNames = new string[] { "chest_id", "chest_kind", "coin_reward_my", "coin_reward_opp", "coin_reward_sum", "game_result", "game_time_cost", "game_type", "has_chest", "id_to_scores_my", "id_to_scores_opp", "is_giveup", "level_id", "match_type", "pvp_type", "round_count_my", "round_count_opp", "score_my", "score_opp", "trophy_before_my", "trophy_before_opp", "trophy_reward_my", "trophy_reward_opp" };
        /// <summary>
        /// Wire tags that line up index for index with the name array. For example, "chest_id" at
        /// index 0 maps to 168 = 21&lt;&lt;3 (varint), and "id_to_scores_my" at index 9 maps to 178
        /// = 22&lt;&lt;3|2 (length-delimited).
        /// </summary>
        private static readonly uint[] _cCGameOverResponseFieldTags = new uint[] { 168, 160, 104, 112, 96, 8, 56, 24, 152, 178, 186, 48, 40, 16, 32, 64, 72, 80, 88, 120, 128, 136, 144 };
        
        /// <summary>
        /// Private, so instances come only from the default instance or from Builder, which fills
        /// the private fields directly.
        /// </summary>
        private CCGameOverResponse() { }
        
        /// <summary>
        /// Reading SimpleProto.Descriptor runs that class's static initializer before this type is
        /// first used. The ReferenceEquals result is thrown away; only the side effect of the read
        /// matters.
        /// </summary>
        static CCGameOverResponse() {
            object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
        }
        
        public static CCGameOverResponse DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override CCGameOverResponse DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        /// <summary>
        /// Lets base-class code reach the concrete message without a cast.
        /// </summary>
        protected override CCGameOverResponse ThisMessage {
            get { return this; }
        }
        
        /// <summary>
        /// Each single field pairs a presence flag with a value. The value getter returns whatever
        /// is stored, which is 0 or false when the field was never set. Callers check the Has
        /// property to tell an explicit zero from an absent field.
        /// </summary>
        public bool HasGameResult {
            get { return hasGameResult; }
        }
        private bool hasGameResult;
        public int GameResult {
            get { return gameResult_; }
        }
        private int gameResult_;
        
        public bool HasMatchType {
            get { return hasMatchType; }
        }
        private bool hasMatchType;
        public int MatchType {
            get { return matchType_; }
        }
        private int matchType_;
        
        public bool HasGameType {
            get { return hasGameType; }
        }
        private bool hasGameType;
        public int GameType {
            get { return gameType_; }
        }
        private int gameType_;
        
        public bool HasPvpType {
            get { return hasPvpType; }
        }
        private bool hasPvpType;
        public int PvpType {
            get { return pvpType_; }
        }
        private int pvpType_;
        
        public bool HasLevelId {
            get { return hasLevelId; }
        }
        private bool hasLevelId;
        public int LevelId {
            get { return levelId_; }
        }
        private int levelId_;
        
        public bool HasIsGiveup {
            get { return hasIsGiveup; }
        }
        private bool hasIsGiveup;
        /// <summary>
        /// An absent bool reads as false, the same as an explicit false; only HasIsGiveup tells the
        /// two apart.
        /// </summary>
        public bool IsGiveup {
            get { return isGiveup_; }
        }
        private bool isGiveup_;
        
        public bool HasGameTimeCost {
            get { return hasGameTimeCost; }
        }
        private bool hasGameTimeCost;
        public int GameTimeCost {
            get { return gameTimeCost_; }
        }
        private int gameTimeCost_;
        
        /// <summary>
        /// Repeated int32 list. The public getter wraps it in a read-only view, so consumers of the
        /// message cannot add to it or change it. The count and the index getter read the
        /// underlying list directly.
        /// </summary>
        private pbc::PopsicleList<int> roundCountMy_ = new pbc::PopsicleList<int>();
        public scg::IList<int> RoundCountMyList {
            get { return pbc::Lists.AsReadOnly(roundCountMy_); }
        }
        public int RoundCountMyCount {
            get { return roundCountMy_.Count; }
        }
        public int GetRoundCountMy(int index) {
            return roundCountMy_[index];
        }
        
        private pbc::PopsicleList<int> roundCountOpp_ = new pbc::PopsicleList<int>();
        public scg::IList<int> RoundCountOppList {
            get { return pbc::Lists.AsReadOnly(roundCountOpp_); }
        }
        public int RoundCountOppCount {
            get { return roundCountOpp_.Count; }
        }
        public int GetRoundCountOpp(int index) {
            return roundCountOpp_[index];
        }
        
        /// <summary>
        /// score_my and score_opp follow the same pattern as the round-count lists: a private list
        /// with a read-only view, a count and an index getter.
        /// </summary>
        private pbc::PopsicleList<int> scoreMy_ = new pbc::PopsicleList<int>();
        public scg::IList<int> ScoreMyList {
            get { return pbc::Lists.AsReadOnly(scoreMy_); }
        }
        public int ScoreMyCount {
            get { return scoreMy_.Count; }
        }
        public int GetScoreMy(int index) {
            return scoreMy_[index];
        }
        
        private pbc::PopsicleList<int> scoreOpp_ = new pbc::PopsicleList<int>();
        public scg::IList<int> ScoreOppList {
            get { return pbc::Lists.AsReadOnly(scoreOpp_); }
        }
        public int ScoreOppCount {
            get { return scoreOpp_.Count; }
        }
        public int GetScoreOpp(int index) {
            return scoreOpp_[index];
        }
        
        /// <summary>
        /// The coin and trophy fields use the same flag-and-value pattern. Fields 12 to 15 have
        /// one-byte tags (96 to 120). Fields 16 to 18 have two-byte tags, because 128 and above do
        /// not fit in one varint byte.
        /// </summary>
        public bool HasCoinRewardSum {
            get { return hasCoinRewardSum; }
        }
        private bool hasCoinRewardSum;
        public int CoinRewardSum {
            get { return coinRewardSum_; }
        }
        private int coinRewardSum_;
        
        public bool HasCoinRewardMy {
            get { return hasCoinRewardMy; }
        }
        private bool hasCoinRewardMy;
        public int CoinRewardMy {
            get { return coinRewardMy_; }
        }
        private int coinRewardMy_;
        
        public bool HasCoinRewardOpp {
            get { return hasCoinRewardOpp; }
        }
        private bool hasCoinRewardOpp;
        public int CoinRewardOpp {
            get { return coinRewardOpp_; }
        }
        private int coinRewardOpp_;
        
        public bool HasTrophyBeforeMy {
            get { return hasTrophyBeforeMy; }
        }
        private bool hasTrophyBeforeMy;
        public int TrophyBeforeMy {
            get { return trophyBeforeMy_; }
        }
        private int trophyBeforeMy_;
        
        public bool HasTrophyBeforeOpp {
            get { return hasTrophyBeforeOpp; }
        }
        private bool hasTrophyBeforeOpp;
        public int TrophyBeforeOpp {
            get { return trophyBeforeOpp_; }
        }
        private int trophyBeforeOpp_;
        
        public bool HasTrophyRewardMy {
            get { return hasTrophyRewardMy; }
        }
        private bool hasTrophyRewardMy;
        public int TrophyRewardMy {
            get { return trophyRewardMy_; }
        }
        private int trophyRewardMy_;
        
        public bool HasTrophyRewardOpp {
            get { return hasTrophyRewardOpp; }
        }
        private bool hasTrophyRewardOpp;
        public int TrophyRewardOpp {
            get { return trophyRewardOpp_; }
        }
        private int trophyRewardOpp_;
        
        /// <summary>
        /// HasHasChest is the presence flag of the has_chest field, and HasChest is its value. A
        /// message can carry has_chest set to false; it then reads HasHasChest true and HasChest
        /// false.
        /// </summary>
        public bool HasHasChest {
            get { return hasHasChest; }
        }
        private bool hasHasChest;
        public bool HasChest {
            get { return hasChest_; }
        }
        private bool hasChest_;
        
        /// <summary>
        /// chest_kind and chest_id are fields 20 and 21, with two-byte tags 160 and 168.
        /// </summary>
        public bool HasChestKind {
            get { return hasChestKind; }
        }
        private bool hasChestKind;
        public int ChestKind {
            get { return chestKind_; }
        }
        private int chestKind_;
        
        public bool HasChestId {
            get { return hasChestId; }
        }
        private bool hasChestId;
        public int ChestId {
            get { return chestId_; }
        }
        private int chestId_;
        
        /// <summary>
        /// Repeated CCKeyValueIntInt messages. Unlike the int lists, the getter returns the list
        /// object itself rather than a read-only wrapper. Changes through it are blocked only once
        /// MakeReadOnly has frozen the list.
        /// </summary>
        private pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt> idToScoresMy_ = new pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt>();
        public scg::IList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresMyList {
            get { return idToScoresMy_; }
        }
        public int IdToScoresMyCount {
            get { return idToScoresMy_.Count; }
        }
        public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresMy(int index) {
            return idToScoresMy_[index];
        }
        
        /// <summary>
        /// Second key-value list, field 23, with tag 186. It is handled the same way as the field
        /// 22 list in every method below.
        /// </summary>
        private pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt> idToScoresOpp_ = new pbc::PopsicleList<global::com.simple.proto.CCKeyValueIntInt>();
        public scg::IList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresOppList {
            get { return idToScoresOpp_; }
        }
        public int IdToScoresOppCount {
            get { return idToScoresOpp_.Count; }
        }
        public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresOpp(int index) {
            return idToScoresOpp_[index];
        }
        
        /// <summary>
        /// The message is complete only when game_result is present and every element of both
        /// key-value lists is complete in its own right. All other fields may be absent and any
        /// list may be empty.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasGameResult) return false;
                foreach (com.simple.proto.CCKeyValueIntInt element in IdToScoresMyList) {
                    if (!element.IsInitialized) return false;
                }
                foreach (com.simple.proto.CCKeyValueIntInt element in IdToScoresOppList) {
                    if (!element.IsInitialized) return false;
                }
                return true;
            }
        }
        
        /// <summary>
        /// Writes the present fields in ascending field-number order, skipping absent single fields
        /// and empty lists, so an empty message writes nothing. CalcSerializedSize runs first, so
        /// the size cache is filled before any bytes go out.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
            CalcSerializedSize();
            // field_names is indexed by position in the sorted name array, not by field number.
            // For example, field 1 uses index 5, "game_result". Each write passes the number
            // together with the name, for output streams that write fields by name.
            string[] field_names = _cCGameOverResponseFieldNames;
            // game_result is written only when its flag is set. WriteTo itself does not check
            // IsInitialized.
            if (hasGameResult) {
                output.WriteInt32(1, field_names[5], GameResult);
            }
            if (hasMatchType) {
                output.WriteInt32(2, field_names[13], MatchType);
            }
            if (hasGameType) {
                output.WriteInt32(3, field_names[7], GameType);
            }
            if (hasPvpType) {
                output.WriteInt32(4, field_names[14], PvpType);
            }
            if (hasLevelId) {
                output.WriteInt32(5, field_names[12], LevelId);
            }
            if (hasIsGiveup) {
                output.WriteBool(6, field_names[11], IsGiveup);
            }
            if (hasGameTimeCost) {
                output.WriteInt32(7, field_names[6], GameTimeCost);
            }
            // Repeated ints are written unpacked, one tagged value per element. CalcSerializedSize
            // counts them the same way, with one tag byte per element.
            if (roundCountMy_.Count > 0) {
                output.WriteInt32Array(8, field_names[15], roundCountMy_);
            }
            if (roundCountOpp_.Count > 0) {
                output.WriteInt32Array(9, field_names[16], roundCountOpp_);
            }
            if (scoreMy_.Count > 0) {
                output.WriteInt32Array(10, field_names[17], scoreMy_);
            }
            if (scoreOpp_.Count > 0) {
                output.WriteInt32Array(11, field_names[18], scoreOpp_);
            }
            if (hasCoinRewardSum) {
                output.WriteInt32(12, field_names[4], CoinRewardSum);
            }
            if (hasCoinRewardMy) {
                output.WriteInt32(13, field_names[2], CoinRewardMy);
            }
            if (hasCoinRewardOpp) {
                output.WriteInt32(14, field_names[3], CoinRewardOpp);
            }
            if (hasTrophyBeforeMy) {
                output.WriteInt32(15, field_names[19], TrophyBeforeMy);
            }
            if (hasTrophyBeforeOpp) {
                output.WriteInt32(16, field_names[20], TrophyBeforeOpp);
            }
            if (hasTrophyRewardMy) {
                output.WriteInt32(17, field_names[21], TrophyRewardMy);
            }
            if (hasTrophyRewardOpp) {
                output.WriteInt32(18, field_names[22], TrophyRewardOpp);
            }
            // has_chest is written using its presence flag hasHasChest and its value HasChest.
            if (hasHasChest) {
                output.WriteBool(19, field_names[8], HasChest);
            }
            if (hasChestKind) {
                output.WriteInt32(20, field_names[1], ChestKind);
            }
            if (hasChestId) {
                output.WriteInt32(21, field_names[0], ChestId);
            }
            // Each key-value element is written as a length-delimited message under field 22 or
            // 23.
            if (idToScoresMy_.Count > 0) {
                output.WriteMessageArray<global::com.simple.proto.CCKeyValueIntInt>(22, field_names[9], idToScoresMy_);
            }
            if (idToScoresOpp_.Count > 0) {
                output.WriteMessageArray<global::com.simple.proto.CCKeyValueIntInt>(23, field_names[10], idToScoresOpp_);
            }
        }
        
        /// <summary>
        /// A value of -1 means the size has not been computed yet; a real size is never negative,
        /// so the two cannot be confused. Nothing shown resets the cache, which suits a message
        /// that does not change once built.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
            get {
                // Returns the cached size when there is one; otherwise computes it and caches it.
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                return CalcSerializedSize();
            }
        }
        
        /// <summary>
        /// Adds up the bytes each present field takes, tag included, stores the total in
        /// memoizedSerializedSize and returns it. Any later call returns the stored value at once.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            // ComputeInt32Size includes the tag. Fields 1 to 15 need one tag byte and fields 16
            // and up need two. A negative int32 is encoded as a ten-byte varint, so negative
            // values cost far more than small positive ones.
            if (hasGameResult) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, GameResult);
            }
            if (hasMatchType) {
                size += pb::CodedOutputStream.ComputeInt32Size(2, MatchType);
            }
            if (hasGameType) {
                size += pb::CodedOutputStream.ComputeInt32Size(3, GameType);
            }
            if (hasPvpType) {
                size += pb::CodedOutputStream.ComputeInt32Size(4, PvpType);
            }
            if (hasLevelId) {
                size += pb::CodedOutputStream.ComputeInt32Size(5, LevelId);
            }
            if (hasIsGiveup) {
                size += pb::CodedOutputStream.ComputeBoolSize(6, IsGiveup);
            }
            if (hasGameTimeCost) {
                size += pb::CodedOutputStream.ComputeInt32Size(7, GameTimeCost);
            }
            {
                // Element bytes are counted without tags, and then one byte per element is added
                // for the tag, since tags 64 to 88 of fields 8 to 11 fit in one byte. For example,
                // round_count_my = {3, 300} gives 1 + 2 = 3 data bytes plus 2 tag bytes, 5 in all.
                // An empty list adds 0.
                int dataSize = 0;
                foreach (int element in RoundCountMyList) {
                    dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
                }
                size += dataSize;
                size += 1 * roundCountMy_.Count;
            }
            {
                int dataSize = 0;
                foreach (int element in RoundCountOppList) {
                    dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
                }
                size += dataSize;
                size += 1 * roundCountOpp_.Count;
            }
            {
                int dataSize = 0;
                foreach (int element in ScoreMyList) {
                    dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
                }
                size += dataSize;
                size += 1 * scoreMy_.Count;
            }
            {
                int dataSize = 0;
                foreach (int element in ScoreOppList) {
                    dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
                }
                size += dataSize;
                size += 1 * scoreOpp_.Count;
            }
            if (hasCoinRewardSum) {
                size += pb::CodedOutputStream.ComputeInt32Size(12, CoinRewardSum);
            }
            if (hasCoinRewardMy) {
                size += pb::CodedOutputStream.ComputeInt32Size(13, CoinRewardMy);
            }
            if (hasCoinRewardOpp) {
                size += pb::CodedOutputStream.ComputeInt32Size(14, CoinRewardOpp);
            }
            if (hasTrophyBeforeMy) {
                size += pb::CodedOutputStream.ComputeInt32Size(15, TrophyBeforeMy);
            }
            if (hasTrophyBeforeOpp) {
                size += pb::CodedOutputStream.ComputeInt32Size(16, TrophyBeforeOpp);
            }
            if (hasTrophyRewardMy) {
                size += pb::CodedOutputStream.ComputeInt32Size(17, TrophyRewardMy);
            }
            if (hasTrophyRewardOpp) {
                size += pb::CodedOutputStream.ComputeInt32Size(18, TrophyRewardOpp);
            }
            if (hasHasChest) {
                size += pb::CodedOutputStream.ComputeBoolSize(19, HasChest);
            }
            if (hasChestKind) {
                size += pb::CodedOutputStream.ComputeInt32Size(20, ChestKind);
            }
            if (hasChestId) {
                size += pb::CodedOutputStream.ComputeInt32Size(21, ChestId);
            }
            // ComputeMessageSize covers the tag, the length prefix and the element's own
            // serialized size.
            foreach (com.simple.proto.CCKeyValueIntInt element in IdToScoresMyList) {
                size += pb::CodedOutputStream.ComputeMessageSize(22, element);
            }
            foreach (com.simple.proto.CCKeyValueIntInt element in IdToScoresOppList) {
                size += pb::CodedOutputStream.ComputeMessageSize(23, element);
            }
            // The total is stored only after every field has been added, so a partial sum is never
            // cached.
            memoizedSerializedSize = size;
            return size;
        }
        
        /// <summary>
        /// Starts from the hash of the type and XORs in each present single value and every list
        /// element; absent fields add nothing. XOR ignores order, so the lists {1, 2} and {2, 1}
        /// hash alike, and two equal elements cancel each other out. Equals still tells such
        /// messages apart.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasGameResult) hash ^= gameResult_.GetHashCode();
            if (hasMatchType) hash ^= matchType_.GetHashCode();
            if (hasGameType) hash ^= gameType_.GetHashCode();
            if (hasPvpType) hash ^= pvpType_.GetHashCode();
            if (hasLevelId) hash ^= levelId_.GetHashCode();
            if (hasIsGiveup) hash ^= isGiveup_.GetHashCode();
            if (hasGameTimeCost) hash ^= gameTimeCost_.GetHashCode();
            foreach (int i in roundCountMy_)
                hash ^= i.GetHashCode();
            foreach (int i in roundCountOpp_)
                hash ^= i.GetHashCode();
            foreach (int i in scoreMy_)
                hash ^= i.GetHashCode();
            foreach (int i in scoreOpp_)
                hash ^= i.GetHashCode();
            if (hasCoinRewardSum) hash ^= coinRewardSum_.GetHashCode();
            if (hasCoinRewardMy) hash ^= coinRewardMy_.GetHashCode();
            if (hasCoinRewardOpp) hash ^= coinRewardOpp_.GetHashCode();
            if (hasTrophyBeforeMy) hash ^= trophyBeforeMy_.GetHashCode();
            if (hasTrophyBeforeOpp) hash ^= trophyBeforeOpp_.GetHashCode();
            if (hasTrophyRewardMy) hash ^= trophyRewardMy_.GetHashCode();
            if (hasTrophyRewardOpp) hash ^= trophyRewardOpp_.GetHashCode();
            if (hasHasChest) hash ^= hasChest_.GetHashCode();
            if (hasChestKind) hash ^= chestKind_.GetHashCode();
            if (hasChestId) hash ^= chestId_.GetHashCode();
            foreach (com.simple.proto.CCKeyValueIntInt i in idToScoresMy_)
                hash ^= i.GetHashCode();
            foreach (com.simple.proto.CCKeyValueIntInt i in idToScoresOpp_)
                hash ^= i.GetHashCode();
            return hash;
        }
        
        /// <summary>
        /// Two messages are equal when each single field has the same presence and, if present, the
        /// same value. Each list must have the same length and the same elements in the same order.
        /// A value left behind without its flag is ignored, so a cleared field equals one that was
        /// never set.
        /// </summary>
        public override bool Equals(object obj) {
            CCGameOverResponse other = obj as CCGameOverResponse;
            if (other == null) return false;
            // Returns false when presence differs, or when both are present and the values differ.
            // When both are absent, the stored values are not compared.
            if (hasGameResult != other.hasGameResult || hasGameResult && !gameResult_.Equals(other.gameResult_)) return false;
            if (hasMatchType != other.hasMatchType || hasMatchType && !matchType_.Equals(other.matchType_)) return false;
            if (hasGameType != other.hasGameType || hasGameType && !gameType_.Equals(other.gameType_)) return false;
            if (hasPvpType != other.hasPvpType || hasPvpType && !pvpType_.Equals(other.pvpType_)) return false;
            if (hasLevelId != other.hasLevelId || hasLevelId && !levelId_.Equals(other.levelId_)) return false;
            if (hasIsGiveup != other.hasIsGiveup || hasIsGiveup && !isGiveup_.Equals(other.isGiveup_)) return false;
            if (hasGameTimeCost != other.hasGameTimeCost || hasGameTimeCost && !gameTimeCost_.Equals(other.gameTimeCost_)) return false;
            // A length mismatch returns false before any element is compared, so the indexed loop
            // never reads past the other list's end.
            if(roundCountMy_.Count != other.roundCountMy_.Count) return false;
            for(int ix=0; ix < roundCountMy_.Count; ix++)
                if(!roundCountMy_[ix].Equals(other.roundCountMy_[ix])) return false;
            if(roundCountOpp_.Count != other.roundCountOpp_.Count) return false;
            for(int ix=0; ix < roundCountOpp_.Count; ix++)
                if(!roundCountOpp_[ix].Equals(other.roundCountOpp_[ix])) return false;
            if(scoreMy_.Count != other.scoreMy_.Count) return false;
            for(int ix=0; ix < scoreMy_.Count; ix++)
                if(!scoreMy_[ix].Equals(other.scoreMy_[ix])) return false;
            if(scoreOpp_.Count != other.scoreOpp_.Count) return false;
            for(int ix=0; ix < scoreOpp_.Count; ix++)
                if(!scoreOpp_[ix].Equals(other.scoreOpp_[ix])) return false;
            if (hasCoinRewardSum != other.hasCoinRewardSum || hasCoinRewardSum && !coinRewardSum_.Equals(other.coinRewardSum_)) return false;
            if (hasCoinRewardMy != other.hasCoinRewardMy || hasCoinRewardMy && !coinRewardMy_.Equals(other.coinRewardMy_)) return false;
            if (hasCoinRewardOpp != other.hasCoinRewardOpp || hasCoinRewardOpp && !coinRewardOpp_.Equals(other.coinRewardOpp_)) return false;
            if (hasTrophyBeforeMy != other.hasTrophyBeforeMy || hasTrophyBeforeMy && !trophyBeforeMy_.Equals(other.trophyBeforeMy_)) return false;
            if (hasTrophyBeforeOpp != other.hasTrophyBeforeOpp || hasTrophyBeforeOpp && !trophyBeforeOpp_.Equals(other.trophyBeforeOpp_)) return false;
            if (hasTrophyRewardMy != other.hasTrophyRewardMy || hasTrophyRewardMy && !trophyRewardMy_.Equals(other.trophyRewardMy_)) return false;
            if (hasTrophyRewardOpp != other.hasTrophyRewardOpp || hasTrophyRewardOpp && !trophyRewardOpp_.Equals(other.trophyRewardOpp_)) return false;
            if (hasHasChest != other.hasHasChest || hasHasChest && !hasChest_.Equals(other.hasChest_)) return false;
            if (hasChestKind != other.hasChestKind || hasChestKind && !chestKind_.Equals(other.chestKind_)) return false;
            if (hasChestId != other.hasChestId || hasChestId && !chestId_.Equals(other.chestId_)) return false;
            // Nested elements are compared with their own Equals, position by position.
            if(idToScoresMy_.Count != other.idToScoresMy_.Count) return false;
            for(int ix=0; ix < idToScoresMy_.Count; ix++)
                if(!idToScoresMy_[ix].Equals(other.idToScoresMy_[ix])) return false;
            if(idToScoresOpp_.Count != other.idToScoresOpp_.Count) return false;
            for(int ix=0; ix < idToScoresOpp_.Count; ix++)
                if(!idToScoresOpp_[ix].Equals(other.idToScoresOpp_[ix])) return false;
            return true;
        }
        
        /// <summary>
        /// Writes a text form of every field under its schema name, in field-number order. Single
        /// fields also pass their presence flag to PrintField; lists pass the whole list.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("game_result", hasGameResult, gameResult_, writer);
            PrintField("match_type", hasMatchType, matchType_, writer);
            PrintField("game_type", hasGameType, gameType_, writer);
            PrintField("pvp_type", hasPvpType, pvpType_, writer);
            PrintField("level_id", hasLevelId, levelId_, writer);
            PrintField("is_giveup", hasIsGiveup, isGiveup_, writer);
            PrintField("game_time_cost", hasGameTimeCost, gameTimeCost_, writer);
            PrintField("round_count_my", roundCountMy_, writer);
            PrintField("round_count_opp", roundCountOpp_, writer);
            PrintField("score_my", scoreMy_, writer);
            PrintField("score_opp", scoreOpp_, writer);
            PrintField("coin_reward_sum", hasCoinRewardSum, coinRewardSum_, writer);
            PrintField("coin_reward_my", hasCoinRewardMy, coinRewardMy_, writer);
            PrintField("coin_reward_opp", hasCoinRewardOpp, coinRewardOpp_, writer);
            PrintField("trophy_before_my", hasTrophyBeforeMy, trophyBeforeMy_, writer);
            PrintField("trophy_before_opp", hasTrophyBeforeOpp, trophyBeforeOpp_, writer);
            PrintField("trophy_reward_my", hasTrophyRewardMy, trophyRewardMy_, writer);
            PrintField("trophy_reward_opp", hasTrophyRewardOpp, trophyRewardOpp_, writer);
            PrintField("has_chest", hasHasChest, hasChest_, writer);
            PrintField("chest_kind", hasChestKind, chestKind_, writer);
            PrintField("chest_id", hasChestId, chestId_, writer);
            PrintField("id_to_scores_my", idToScoresMy_, writer);
            PrintField("id_to_scores_opp", idToScoresOpp_, writer);
        }
        
        /// <summary>
        /// Each ParseFrom and ParseDelimitedFrom overload creates a fresh builder, merges the input
        /// into it and finishes with BuildParsed. The registry overloads hand extensionRegistry on
        /// to the merge.
        /// </summary>
        public static CCGameOverResponse ParseFrom(pb::ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static CCGameOverResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Parses a whole byte array as one message.
        /// </summary>
        public static CCGameOverResponse ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static CCGameOverResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static CCGameOverResponse ParseFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static CCGameOverResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Reads one length-prefixed message, so a stream can hold several messages one after
        /// another.
        /// </summary>
        public static CCGameOverResponse ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static CCGameOverResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Parses straight from a coded input stream, ending up in the stream MergeFrom below.
        /// </summary>
        public static CCGameOverResponse ParseFrom(pb::ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static CCGameOverResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        
        /// <summary>
        /// Freezes the six lists so that later Add or indexer writes on them are refused. The
        /// single fields need no freezing, because the message has no setters. Returns this, so it
        /// can be chained from the static initializer and from BuildPartial.
        /// </summary>
        private CCGameOverResponse MakeReadOnly() {
            roundCountMy_.MakeReadOnly();
            roundCountOpp_.MakeReadOnly();
            scoreMy_.MakeReadOnly();
            scoreOpp_.MakeReadOnly();
            idToScoresMy_.MakeReadOnly();
            idToScoresOpp_.MakeReadOnly();
            return this;
        }
        
        /// <summary>
        /// CreateBuilder() starts from the empty default instance. ToBuilder and
        /// CreateBuilder(prototype) start from an existing message, which the builder shares until
        /// its first change.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        /// <summary>
        /// Gives base-class code a new empty builder for this message type.
        /// </summary>
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(CCGameOverResponse prototype) {
            return new Builder(prototype);
        }
        
        /// <summary>
        /// Copy-on-write builder. result is either a shared read-only message (resultIsReadOnly
        /// true) or a private one this builder may edit. Every method that changes a field calls
        /// PrepareBuilder first, so a shared message such as DefaultInstance or a ToBuilder
        /// prototype is never altered in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<CCGameOverResponse, Builder> {
            /// <summary>
            /// True while result may also be held elsewhere; while it is true, result's fields must
            /// not be written.
            /// </summary>
            private bool resultIsReadOnly;
            private CCGameOverResponse result;
            
            /// <summary>
            /// Starts out sharing the empty default instance; nothing is copied until a value is
            /// set.
            /// </summary>
            public Builder() {
                result = CCGameOverResponse.DefaultInstance;
                resultIsReadOnly = true;
            }
            /// <summary>
            /// Shares cloneFrom without copying it; the first change copies its fields into a new
            /// message.
            /// </summary>
            internal Builder(CCGameOverResponse cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            protected override Builder ThisBuilder {
                get { return this; }
            }
            
            /// <summary>
            /// On the first change to a shared result, this puts a new empty message in its place,
            /// clears the flag and merges the old message in. The flag is cleared before MergeFrom,
            /// so that MergeFrom's own PrepareBuilder call finds a private result and does not
            /// recurse. Returns the now-private result.
            /// </summary>
            private CCGameOverResponse PrepareBuilder() {
                if (resultIsReadOnly) {
                    CCGameOverResponse original = result;
                    result = new CCGameOverResponse();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            /// <summary>
            /// Checks the current result without copying it.
            /// </summary>
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            /// <summary>
            /// Base-class code that writes through MessageBeingBuilt always gets a private copy.
            /// </summary>
            protected override CCGameOverResponse MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Drops all values by pointing back at the shared default instance, without allocating
            /// anything.
            /// </summary>
            public override Builder Clear() {
                result = CCGameOverResponse.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            
            /// <summary>
            /// A shared result can be shared by the clone as well. A private result is copied field
            /// by field through MergeFrom into a new builder, so the two builders never edit the
            /// same message.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }
            
            public override CCGameOverResponse DefaultInstanceForType {
                get { return global::com.simple.proto.CCGameOverResponse.DefaultInstance; }
            }
            
            /// <summary>
            /// Marks result read-only, freezes its lists and returns it. Any later change on this
            /// builder then copies first, so the returned message stays as it is. Calling it twice
            /// with no change in between returns the same instance. Required fields are not checked
            /// here.
            /// </summary>
            public override CCGameOverResponse BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            /// <summary>
            /// A message of this type takes the typed merge below; a message of any other type goes
            /// to the base class.
            /// </summary>
            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is CCGameOverResponse) {
                    return MergeFrom((CCGameOverResponse) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            /// <summary>
            /// Single fields present in other overwrite this builder's values, and fields absent in
            /// other are left alone; lists are appended. For example, score_my {1} merged with {2,
            /// 3} becomes {1, 2, 3}, while a game_result of 4 merged with 7 becomes 7.
            /// </summary>
            public override Builder MergeFrom(CCGameOverResponse other) {
                // Reference comparison with the shared empty instance. It has nothing to merge, so
                // a shared result is not copied needlessly.
                if (other == global::com.simple.proto.CCGameOverResponse.DefaultInstance) return this;
                // Copies a shared result before any field is written. The property setters below
                // then call PrepareBuilder again, which does nothing now.
                PrepareBuilder();
                if (other.HasGameResult) {
                    GameResult = other.GameResult;
                }
                if (other.HasMatchType) {
                    MatchType = other.MatchType;
                }
                if (other.HasGameType) {
                    GameType = other.GameType;
                }
                if (other.HasPvpType) {
                    PvpType = other.PvpType;
                }
                if (other.HasLevelId) {
                    LevelId = other.LevelId;
                }
                if (other.HasIsGiveup) {
                    IsGiveup = other.IsGiveup;
                }
                if (other.HasGameTimeCost) {
                    GameTimeCost = other.GameTimeCost;
                }
                if (other.roundCountMy_.Count != 0) {
                    // Appends other's elements without removing duplicates, so merging the same
                    // message twice doubles each list.
                    result.roundCountMy_.Add(other.roundCountMy_);
                }
                if (other.roundCountOpp_.Count != 0) {
                    result.roundCountOpp_.Add(other.roundCountOpp_);
                }
                if (other.scoreMy_.Count != 0) {
                    result.scoreMy_.Add(other.scoreMy_);
                }
                if (other.scoreOpp_.Count != 0) {
                    result.scoreOpp_.Add(other.scoreOpp_);
                }
                if (other.HasCoinRewardSum) {
                    CoinRewardSum = other.CoinRewardSum;
                }
                if (other.HasCoinRewardMy) {
                    CoinRewardMy = other.CoinRewardMy;
                }
                if (other.HasCoinRewardOpp) {
                    CoinRewardOpp = other.CoinRewardOpp;
                }
                if (other.HasTrophyBeforeMy) {
                    TrophyBeforeMy = other.TrophyBeforeMy;
                }
                if (other.HasTrophyBeforeOpp) {
                    TrophyBeforeOpp = other.TrophyBeforeOpp;
                }
                if (other.HasTrophyRewardMy) {
                    TrophyRewardMy = other.TrophyRewardMy;
                }
                if (other.HasTrophyRewardOpp) {
                    TrophyRewardOpp = other.TrophyRewardOpp;
                }
                if (other.HasHasChest) {
                    HasChest = other.HasChest;
                }
                if (other.HasChestKind) {
                    ChestKind = other.ChestKind;
                }
                if (other.HasChestId) {
                    ChestId = other.ChestId;
                }
                if (other.idToScoresMy_.Count != 0) {
                    // Appends other's key-value elements after the existing ones, keeping their
                    // order.
                    result.idToScoresMy_.Add(other.idToScoresMy_);
                }
                if (other.idToScoresOpp_.Count != 0) {
                    result.idToScoresOpp_.Add(other.idToScoresOpp_);
                }
                return this;
            }
            
            /// <summary>
            /// Parses with the empty extension registry.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
            
            /// <summary>
            /// Reads tags until ReadTag reports no more input, storing each known field in the
            /// private result. A single field that appears twice keeps its last value. Repeated
            /// fields append, so parsing into a builder that already holds values merges rather
            /// than replaces.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // A zero tag that comes with a name means the stream names its fields instead
                    // of numbering them. The name is looked up in the sorted name array and turned
                    // into its tag; for example, "level_id" at index 12 becomes 40. A name that is
                    // not found goes to ParseUnknownField, and the loop moves on.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_cCGameOverResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _cCGameOverResponseFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        // A zero tag with no name to resolve it is not a valid field, and the
                        // parse stops with an exception.
                        case 0: {
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message and returns, leaving the rest of
                            // the stream to the caller that opened the group. Any other unlisted
                            // tag goes to ParseUnknownField.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            // ReadInt32 stores the value through the ref argument and returns a
                            // bool, which becomes the field's presence flag.
                            result.hasGameResult = input.ReadInt32(ref result.gameResult_);
                            break;
                        }
                        case 16: {
                            result.hasMatchType = input.ReadInt32(ref result.matchType_);
                            break;
                        }
                        case 24: {
                            result.hasGameType = input.ReadInt32(ref result.gameType_);
                            break;
                        }
                        case 32: {
                            result.hasPvpType = input.ReadInt32(ref result.pvpType_);
                            break;
                        }
                        case 40: {
                            result.hasLevelId = input.ReadInt32(ref result.levelId_);
                            break;
                        }
                        case 48: {
                            result.hasIsGiveup = input.ReadBool(ref result.isGiveup_);
                            break;
                        }
                        case 56: {
                            result.hasGameTimeCost = input.ReadInt32(ref result.gameTimeCost_);
                            break;
                        }
                        // Both encodings of a repeated int32 are accepted. Tag 64 is field 8 with
                        // one varint per tag, and tag 66 is field 8 length-delimited, holding a
                        // packed run of varints. ReadInt32Array gets the tag so it can handle
                        // either form, and it appends to the list.
                        case 64:
                        case 66: {
                            input.ReadInt32Array(tag, field_name, result.roundCountMy_);
                            break;
                        }
                        case 72:
                        case 74: {
                            input.ReadInt32Array(tag, field_name, result.roundCountOpp_);
                            break;
                        }
                        case 80:
                        case 82: {
                            input.ReadInt32Array(tag, field_name, result.scoreMy_);
                            break;
                        }
                        case 88:
                        case 90: {
                            input.ReadInt32Array(tag, field_name, result.scoreOpp_);
                            break;
                        }
                        case 96: {
                            result.hasCoinRewardSum = input.ReadInt32(ref result.coinRewardSum_);
                            break;
                        }
                        case 104: {
                            result.hasCoinRewardMy = input.ReadInt32(ref result.coinRewardMy_);
                            break;
                        }
                        case 112: {
                            result.hasCoinRewardOpp = input.ReadInt32(ref result.coinRewardOpp_);
                            break;
                        }
                        case 120: {
                            result.hasTrophyBeforeMy = input.ReadInt32(ref result.trophyBeforeMy_);
                            break;
                        }
                        case 128: {
                            result.hasTrophyBeforeOpp = input.ReadInt32(ref result.trophyBeforeOpp_);
                            break;
                        }
                        case 136: {
                            result.hasTrophyRewardMy = input.ReadInt32(ref result.trophyRewardMy_);
                            break;
                        }
                        case 144: {
                            result.hasTrophyRewardOpp = input.ReadInt32(ref result.trophyRewardOpp_);
                            break;
                        }
                        case 152: {
                            result.hasHasChest = input.ReadBool(ref result.hasChest_);
                            break;
                        }
                        case 160: {
                            result.hasChestKind = input.ReadInt32(ref result.chestKind_);
                            break;
                        }
                        case 168: {
                            result.hasChestId = input.ReadInt32(ref result.chestId_);
                            break;
                        }
                        // Parses key-value messages at tag 178, using the CCKeyValueIntInt default
                        // instance as the prototype, and appends them to the list.
                        case 178: {
                            input.ReadMessageArray(tag, field_name, result.idToScoresMy_, global::com.simple.proto.CCKeyValueIntInt.DefaultInstance, extensionRegistry);
                            break;
                        }
                        case 186: {
                            input.ReadMessageArray(tag, field_name, result.idToScoresOpp_, global::com.simple.proto.CCKeyValueIntInt.DefaultInstance, extensionRegistry);
                            break;
                        }
                    }
                }
                
                // Reached when the input has no further tag. No required-field check happens here.
                return this;
            }
            
            
            /// <summary>
            /// The Has getters read the flag straight from result and never copy a shared message.
            /// </summary>
            public bool HasGameResult {
                get { return result.hasGameResult; }
            }
            /// <summary>
            /// The getter reads result without copying; the setter goes through SetGameResult and
            /// therefore through the copy step.
            /// </summary>
            public int GameResult {
                get { return result.GameResult; }
                set { SetGameResult(value); }
            }
            /// <summary>
            /// Marks the field present and stores value. Setting 0 still counts as present, so the
            /// field is still written to the wire and still satisfies IsInitialized.
            /// </summary>
            public Builder SetGameResult(int value) {
                PrepareBuilder();
                result.hasGameResult = true;
                result.gameResult_ = value;
                return this;
            }
            /// <summary>
            /// Clears the flag and resets the value to 0, so the getter, Equals and the serialized
            /// form all treat the field as never set.
            /// </summary>
            public Builder ClearGameResult() {
                PrepareBuilder();
                result.hasGameResult = false;
                result.gameResult_ = 0;
                return this;
            }
            
            public bool HasMatchType {
                get { return result.hasMatchType; }
            }
            public int MatchType {
                get { return result.MatchType; }
                set { SetMatchType(value); }
            }
            public Builder SetMatchType(int value) {
                PrepareBuilder();
                result.hasMatchType = true;
                result.matchType_ = value;
                return this;
            }
            public Builder ClearMatchType() {
                PrepareBuilder();
                result.hasMatchType = false;
                result.matchType_ = 0;
                return this;
            }
            
            public bool HasGameType {
                get { return result.hasGameType; }
            }
            public int GameType {
                get { return result.GameType; }
                set { SetGameType(value); }
            }
            public Builder SetGameType(int value) {
                PrepareBuilder();
                result.hasGameType = true;
                result.gameType_ = value;
                return this;
            }
            public Builder ClearGameType() {
                PrepareBuilder();
                result.hasGameType = false;
                result.gameType_ = 0;
                return this;
            }
            
            public bool HasPvpType {
                get { return result.hasPvpType; }
            }
            public int PvpType {
                get { return result.PvpType; }
                set { SetPvpType(value); }
            }
            public Builder SetPvpType(int value) {
                PrepareBuilder();
                result.hasPvpType = true;
                result.pvpType_ = value;
                return this;
            }
            public Builder ClearPvpType() {
                PrepareBuilder();
                result.hasPvpType = false;
                result.pvpType_ = 0;
                return this;
            }
            
            public bool HasLevelId {
                get { return result.hasLevelId; }
            }
            public int LevelId {
                get { return result.LevelId; }
                set { SetLevelId(value); }
            }
            public Builder SetLevelId(int value) {
                PrepareBuilder();
                result.hasLevelId = true;
                result.levelId_ = value;
                return this;
            }
            public Builder ClearLevelId() {
                PrepareBuilder();
                result.hasLevelId = false;
                result.levelId_ = 0;
                return this;
            }
            
            public bool HasIsGiveup {
                get { return result.hasIsGiveup; }
            }
            public bool IsGiveup {
                get { return result.IsGiveup; }
                set { SetIsGiveup(value); }
            }
            /// <summary>
            /// Stores a bool, so an explicit false is kept as a present field.
            /// </summary>
            public Builder SetIsGiveup(bool value) {
                PrepareBuilder();
                result.hasIsGiveup = true;
                result.isGiveup_ = value;
                return this;
            }
            public Builder ClearIsGiveup() {
                PrepareBuilder();
                result.hasIsGiveup = false;
                // Resets to false along with the flag, matching the value of a field that was
                // never set.
                result.isGiveup_ = false;
                return this;
            }
            
            public bool HasGameTimeCost {
                get { return result.hasGameTimeCost; }
            }
            public int GameTimeCost {
                get { return result.GameTimeCost; }
                set { SetGameTimeCost(value); }
            }
            public Builder SetGameTimeCost(int value) {
                PrepareBuilder();
                result.hasGameTimeCost = true;
                result.gameTimeCost_ = value;
                return this;
            }
            public Builder ClearGameTimeCost() {
                PrepareBuilder();
                result.hasGameTimeCost = false;
                result.gameTimeCost_ = 0;
                return this;
            }
            
            /// <summary>
            /// Returns the live list after forcing a private copy, so merely reading this list from
            /// a builder that shares its message makes a copy. Changes made through the returned
            /// list change this builder's message directly.
            /// </summary>
            public pbc::IPopsicleList<int> RoundCountMyList {
                get { return PrepareBuilder().roundCountMy_; }
            }
            /// <summary>
            /// Count and index reads go to result without copying.
            /// </summary>
            public int RoundCountMyCount {
                get { return result.RoundCountMyCount; }
            }
            public int GetRoundCountMy(int index) {
                return result.GetRoundCountMy(index);
            }
            /// <summary>
            /// Replaces an element that already exists; the index must already be inside the list,
            /// and this never appends.
            /// </summary>
            public Builder SetRoundCountMy(int index, int value) {
                PrepareBuilder();
                result.roundCountMy_[index] = value;
                return this;
            }
            /// <summary>
            /// Adds value at the end of the list.
            /// </summary>
            public Builder AddRoundCountMy(int value) {
                PrepareBuilder();
                result.roundCountMy_.Add(value);
                return this;
            }
            /// <summary>
            /// Appends every element of values, in order, after the existing ones.
            /// </summary>
            public Builder AddRangeRoundCountMy(scg::IEnumerable<int> values) {
                PrepareBuilder();
                result.roundCountMy_.Add(values);
                return this;
            }
            /// <summary>
            /// Empties the list. An empty list adds nothing to the size and is not written by
            /// WriteTo.
            /// </summary>
            public Builder ClearRoundCountMy() {
                PrepareBuilder();
                result.roundCountMy_.Clear();
                return this;
            }
            
            public pbc::IPopsicleList<int> RoundCountOppList {
                get { return PrepareBuilder().roundCountOpp_; }
            }
            public int RoundCountOppCount {
                get { return result.RoundCountOppCount; }
            }
            public int GetRoundCountOpp(int index) {
                return result.GetRoundCountOpp(index);
            }
            public Builder SetRoundCountOpp(int index, int value) {
                PrepareBuilder();
                result.roundCountOpp_[index] = value;
                return this;
            }
            public Builder AddRoundCountOpp(int value) {
                PrepareBuilder();
                result.roundCountOpp_.Add(value);
                return this;
            }
            public Builder AddRangeRoundCountOpp(scg::IEnumerable<int> values) {
                PrepareBuilder();
                result.roundCountOpp_.Add(values);
                return this;
            }
            public Builder ClearRoundCountOpp() {
                PrepareBuilder();
                result.roundCountOpp_.Clear();
                return this;
            }
            
            public pbc::IPopsicleList<int> ScoreMyList {
                get { return PrepareBuilder().scoreMy_; }
            }
            public int ScoreMyCount {
                get { return result.ScoreMyCount; }
            }
            public int GetScoreMy(int index) {
                return result.GetScoreMy(index);
            }
            public Builder SetScoreMy(int index, int value) {
                PrepareBuilder();
                result.scoreMy_[index] = value;
                return this;
            }
            public Builder AddScoreMy(int value) {
                PrepareBuilder();
                result.scoreMy_.Add(value);
                return this;
            }
            public Builder AddRangeScoreMy(scg::IEnumerable<int> values) {
                PrepareBuilder();
                result.scoreMy_.Add(values);
                return this;
            }
            public Builder ClearScoreMy() {
                PrepareBuilder();
                result.scoreMy_.Clear();
                return this;
            }
            
            public pbc::IPopsicleList<int> ScoreOppList {
                get { return PrepareBuilder().scoreOpp_; }
            }
            public int ScoreOppCount {
                get { return result.ScoreOppCount; }
            }
            public int GetScoreOpp(int index) {
                return result.GetScoreOpp(index);
            }
            public Builder SetScoreOpp(int index, int value) {
                PrepareBuilder();
                result.scoreOpp_[index] = value;
                return this;
            }
            public Builder AddScoreOpp(int value) {
                PrepareBuilder();
                result.scoreOpp_.Add(value);
                return this;
            }
            public Builder AddRangeScoreOpp(scg::IEnumerable<int> values) {
                PrepareBuilder();
                result.scoreOpp_.Add(values);
                return this;
            }
            public Builder ClearScoreOpp() {
                PrepareBuilder();
                result.scoreOpp_.Clear();
                return this;
            }
            
            /// <summary>
            /// The coin and trophy properties below repeat the game_result pattern: Has reads the
            /// flag, Set raises it and stores the value, and Clear lowers it and stores 0.
            /// </summary>
            public bool HasCoinRewardSum {
                get { return result.hasCoinRewardSum; }
            }
            public int CoinRewardSum {
                get { return result.CoinRewardSum; }
                set { SetCoinRewardSum(value); }
            }
            public Builder SetCoinRewardSum(int value) {
                PrepareBuilder();
                result.hasCoinRewardSum = true;
                result.coinRewardSum_ = value;
                return this;
            }
            public Builder ClearCoinRewardSum() {
                PrepareBuilder();
                result.hasCoinRewardSum = false;
                result.coinRewardSum_ = 0;
                return this;
            }
            
            public bool HasCoinRewardMy {
                get { return result.hasCoinRewardMy; }
            }
            public int CoinRewardMy {
                get { return result.CoinRewardMy; }
                set { SetCoinRewardMy(value); }
            }
            public Builder SetCoinRewardMy(int value) {
                PrepareBuilder();
                result.hasCoinRewardMy = true;
                result.coinRewardMy_ = value;
                return this;
            }
            public Builder ClearCoinRewardMy() {
                PrepareBuilder();
                result.hasCoinRewardMy = false;
                result.coinRewardMy_ = 0;
                return this;
            }
            
            public bool HasCoinRewardOpp {
                get { return result.hasCoinRewardOpp; }
            }
            public int CoinRewardOpp {
                get { return result.CoinRewardOpp; }
                set { SetCoinRewardOpp(value); }
            }
            public Builder SetCoinRewardOpp(int value) {
                PrepareBuilder();
                result.hasCoinRewardOpp = true;
                result.coinRewardOpp_ = value;
                return this;
            }
            public Builder ClearCoinRewardOpp() {
                PrepareBuilder();
                result.hasCoinRewardOpp = false;
                result.coinRewardOpp_ = 0;
                return this;
            }
            
            public bool HasTrophyBeforeMy {
                get { return result.hasTrophyBeforeMy; }
            }
            public int TrophyBeforeMy {
                get { return result.TrophyBeforeMy; }
                set { SetTrophyBeforeMy(value); }
            }
            public Builder SetTrophyBeforeMy(int value) {
                PrepareBuilder();
                result.hasTrophyBeforeMy = true;
                result.trophyBeforeMy_ = value;
                return this;
            }
            public Builder ClearTrophyBeforeMy() {
                PrepareBuilder();
                result.hasTrophyBeforeMy = false;
                result.trophyBeforeMy_ = 0;
                return this;
            }
            
            public bool HasTrophyBeforeOpp {
                get { return result.hasTrophyBeforeOpp; }
            }
            public int TrophyBeforeOpp {
                get { return result.TrophyBeforeOpp; }
                set { SetTrophyBeforeOpp(value); }
            }
            public Builder SetTrophyBeforeOpp(int value) {
                PrepareBuilder();
                result.hasTrophyBeforeOpp = true;
                result.trophyBeforeOpp_ = value;
                return this;
            }
            public Builder ClearTrophyBeforeOpp() {
                PrepareBuilder();
                result.hasTrophyBeforeOpp = false;
                result.trophyBeforeOpp_ = 0;
                return this;
            }
            
            public bool HasTrophyRewardMy {
                get { return result.hasTrophyRewardMy; }
            }
            public int TrophyRewardMy {
                get { return result.TrophyRewardMy; }
                set { SetTrophyRewardMy(value); }
            }
            public Builder SetTrophyRewardMy(int value) {
                PrepareBuilder();
                result.hasTrophyRewardMy = true;
                result.trophyRewardMy_ = value;
                return this;
            }
            public Builder ClearTrophyRewardMy() {
                PrepareBuilder();
                result.hasTrophyRewardMy = false;
                result.trophyRewardMy_ = 0;
                return this;
            }
            
            public bool HasTrophyRewardOpp {
                get { return result.hasTrophyRewardOpp; }
            }
            public int TrophyRewardOpp {
                get { return result.TrophyRewardOpp; }
                set { SetTrophyRewardOpp(value); }
            }
            public Builder SetTrophyRewardOpp(int value) {
                PrepareBuilder();
                result.hasTrophyRewardOpp = true;
                result.trophyRewardOpp_ = value;
                return this;
            }
            public Builder ClearTrophyRewardOpp() {
                PrepareBuilder();
                result.hasTrophyRewardOpp = false;
                result.trophyRewardOpp_ = 0;
                return this;
            }
            
            public bool HasHasChest {
                get { return result.hasHasChest; }
            }
            public bool HasChest {
                get { return result.HasChest; }
                set { SetHasChest(value); }
            }
            /// <summary>
            /// SetHasChest stores the has_chest value; the presence flag it raises is hasHasChest,
            /// read through HasHasChest.
            /// </summary>
            public Builder SetHasChest(bool value) {
                PrepareBuilder();
                result.hasHasChest = true;
                result.hasChest_ = value;
                return this;
            }
            /// <summary>
            /// Lowers hasHasChest and stores false, so the field drops out of WriteTo and Equals.
            /// </summary>
            public Builder ClearHasChest() {
                PrepareBuilder();
                result.hasHasChest = false;
                result.hasChest_ = false;
                return this;
            }
            
            public bool HasChestKind {
                get { return result.hasChestKind; }
            }
            public int ChestKind {
                get { return result.ChestKind; }
                set { SetChestKind(value); }
            }
            public Builder SetChestKind(int value) {
                PrepareBuilder();
                result.hasChestKind = true;
                result.chestKind_ = value;
                return this;
            }
            public Builder ClearChestKind() {
                PrepareBuilder();
                result.hasChestKind = false;
                result.chestKind_ = 0;
                return this;
            }
            
            public bool HasChestId {
                get { return result.hasChestId; }
            }
            public int ChestId {
                get { return result.ChestId; }
                set { SetChestId(value); }
            }
            /// <summary>
            /// chest_id goes out under two-byte tag 168 once set.
            /// </summary>
            public Builder SetChestId(int value) {
                PrepareBuilder();
                result.hasChestId = true;
                result.chestId_ = value;
                return this;
            }
            public Builder ClearChestId() {
                PrepareBuilder();
                result.hasChestId = false;
                result.chestId_ = 0;
                return this;
            }
            
            /// <summary>
            /// Like the int lists, this getter forces a private copy and then hands out the live
            /// list of key-value messages.
            /// </summary>
            public pbc::IPopsicleList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresMyList {
                get { return PrepareBuilder().idToScoresMy_; }
            }
            public int IdToScoresMyCount {
                get { return result.IdToScoresMyCount; }
            }
            public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresMy(int index) {
                return result.GetIdToScoresMy(index);
            }
            /// <summary>
            /// A null value is rejected before the copy step, so a failed call leaves a shared
            /// result untouched.
            /// </summary>
            public Builder SetIdToScoresMy(int index, global::com.simple.proto.CCKeyValueIntInt value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.idToScoresMy_[index] = value;
                return this;
            }
            /// <summary>
            /// Stores the message that builderForValue.Build() returns at the moment of the call.
            /// </summary>
            public Builder SetIdToScoresMy(int index, global::com.simple.proto.CCKeyValueIntInt.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.idToScoresMy_[index] = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Appends one key-value message after a null check.
            /// </summary>
            public Builder AddIdToScoresMy(global::com.simple.proto.CCKeyValueIntInt value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.idToScoresMy_.Add(value);
                return this;
            }
            public Builder AddIdToScoresMy(global::com.simple.proto.CCKeyValueIntInt.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.idToScoresMy_.Add(builderForValue.Build());
                return this;
            }
            /// <summary>
            /// Appends each message from values after the existing elements, in order.
            /// </summary>
            public Builder AddRangeIdToScoresMy(scg::IEnumerable<global::com.simple.proto.CCKeyValueIntInt> values) {
                PrepareBuilder();
                result.idToScoresMy_.Add(values);
                return this;
            }
            /// <summary>
            /// Empties the list, so field 22 is no longer written.
            /// </summary>
            public Builder ClearIdToScoresMy() {
                PrepareBuilder();
                result.idToScoresMy_.Clear();
                return this;
            }
            
            /// <summary>
            /// Field 23 counterpart of the key-value list getter: it forces a private copy and
            /// returns the live list.
            /// </summary>
            public pbc::IPopsicleList<global::com.simple.proto.CCKeyValueIntInt> IdToScoresOppList {
                get { return PrepareBuilder().idToScoresOpp_; }
            }
            public int IdToScoresOppCount {
                get { return result.IdToScoresOppCount; }
            }
            public global::com.simple.proto.CCKeyValueIntInt GetIdToScoresOpp(int index) {
                return result.GetIdToScoresOpp(index);
            }
            /// <summary>
            /// Null check first, then copy-on-write, then the element at index is replaced.
            /// </summary>
            public Builder SetIdToScoresOpp(int index, global::com.simple.proto.CCKeyValueIntInt value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.idToScoresOpp_[index] = value;
                return this;
            }
            /// <summary>
            /// Stores the message built from builderForValue at call time.
            /// </summary>
            public Builder SetIdToScoresOpp(int index, global::com.simple.proto.CCKeyValueIntInt.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.idToScoresOpp_[index] = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Appends one key-value message after a null check.
            /// </summary>
            public Builder AddIdToScoresOpp(global::com.simple.proto.CCKeyValueIntInt value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.idToScoresOpp_.Add(value);
                return this;
            }
            /// <summary>
            /// Builds builderForValue and appends the result.
            /// </summary>
            public Builder AddIdToScoresOpp(global::com.simple.proto.CCKeyValueIntInt.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.idToScoresOpp_.Add(builderForValue.Build());
                return this;
            }
            /// <summary>
            /// Appends each message from values, in order.
            /// </summary>
            public Builder AddRangeIdToScoresOpp(scg::IEnumerable<global::com.simple.proto.CCKeyValueIntInt> values) {
                PrepareBuilder();
                result.idToScoresOpp_.Add(values);
                return this;
            }
            /// <summary>
            /// Empties the list, so field 23 is no longer written.
            /// </summary>
            public Builder ClearIdToScoresOpp() {
                PrepareBuilder();
                result.idToScoresOpp_.Clear();
                return this;
            }
        }
    }
}
