/*
 * Defines an immutable protocol buffer lite message with eight optional scalar fields (one bool,
 * five int32, two int64), each stored as a value plus a presence flag, together with a mutable
 * Builder that produces it. A builder starts by sharing a read-only instance and copies it into a
 * private one only on the first change, so creating, cloning and clearing builders costs little
 * until a setter or merge runs. Parsing goes through Builder.MergeFrom, which reads tags from a
 * coded input stream, accepts either numeric tags or field names, and stores each recognised value
 * with its presence flag. The static ParseFrom methods wrap that merge and finish with
 * BuildParsed. Serialisation, size, equality and hashing on the message look only at fields whose
 * presence flag is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class CCPlayerConWinChest : pb::GeneratedMessageLite<CCPlayerConWinChest, CCPlayerConWinChest.Builder> {
        /// <summary>
        /// Shared message with no field set. Builders and Clear point at it instead of allocating,
        /// and MergeFrom treats it, by reference, as having nothing to merge.
        /// </summary>
        private static readonly CCPlayerConWinChest defaultInstance = new CCPlayerConWinChest().MakeReadOnly();
        /// <summary>
        /// Kept in ordinal sort order because MergeFrom looks names up with Array.BinarySearch.
        /// Index i here pairs with tag i in the next array, so a new name must go in its sorted
        /// place with its tag at the same index.
        /// </summary>
        private static readonly string[] _cCPlayerConWinChestFieldNames = new string[] { "chest_id", "has_chest_reward", "next_chest_id_new", "reward_round_new", "today_con_win", "today_con_win_new", "today_start_mil_new", "today_start_time_mil" };
        /// <summary>
        /// Each tag is the field number times 8 plus wire type 0 (varint). For example, chest_id is
        /// field 2, so 2*8+0 = 16, and next_chest_id_new is field 8, giving 64.
        /// </summary>
        private static readonly uint[] _cCPlayerConWinChestFieldTags = new uint[] { 16, 8, 64, 56, 24, 48, 40, 32 };
        #region Constructors
        private CCPlayerConWinChest() { }
        /// <summary>
        /// Reading SimpleProto.Descriptor runs that type's static initialisation when this type is
        /// first initialised; the comparison's result is discarded.
        /// </summary>
        static CCPlayerConWinChest() {
            object.ReferenceEquals(global::com.simple.proto.SimpleProto.Descriptor, null);
        }
        #endregion
        public static CCPlayerConWinChest DefaultInstance {
            get { return defaultInstance; }
        }
        /// <summary>
        /// Returns the same shared empty instance as DefaultInstance.
        /// </summary>
        public override CCPlayerConWinChest DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        protected override CCPlayerConWinChest ThisMessage {
            get { return this; }
        }
        #region Static factory methods
        /// <summary>
        /// A fresh builder shares the empty default instance until its first change.
        /// </summary>
        public static CCPlayerConWinChest.Builder CreateBuilder() { return new CCPlayerConWinChest.Builder(); }
        /// <summary>
        /// The new builder shares this instance read-only and copies it only when first changed, so
        /// this message is never altered through it.
        /// </summary>
        public override CCPlayerConWinChest.Builder ToBuilder() { return CreateBuilder(this); }
        public override CCPlayerConWinChest.Builder CreateBuilderForType() { return new CCPlayerConWinChest.Builder(); }
        public static CCPlayerConWinChest.Builder CreateBuilder(CCPlayerConWinChest prototype) {
            return new CCPlayerConWinChest.Builder(prototype);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<CCPlayerConWinChest, Builder> {
            /// <summary>
            /// True while result may be shared with other code, such as the default instance, a
            /// prototype or a message already returned by BuildPartial. Every mutation must go
            /// through PrepareBuilder while it is true.
            /// </summary>
            private bool resultIsReadOnly;
            private CCPlayerConWinChest result;

            /// <summary>
            /// Starts from the shared empty instance without allocating; the first setter or merge
            /// makes a private copy.
            /// </summary>
            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Holds the given message by reference; the read-only flag keeps it from being
            /// modified in place.
            /// </summary>
            internal Builder(CCPlayerConWinChest cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            protected override CCPlayerConWinChest.Builder ThisBuilder {
                get { return this; }
            }

            /// <summary>
            /// Copy-on-write step: it swaps a shared result for a new instance and copies the old
            /// values in with MergeFrom. The flag must be cleared before that MergeFrom call,
            /// because MergeFrom calls PrepareBuilder again and would otherwise recurse without
            /// end. When the original is the default instance, MergeFrom returns at once and leaves
            /// every field unset.
            /// </summary>
            private CCPlayerConWinChest PrepareBuilder() {
                if (resultIsReadOnly) {
                    CCPlayerConWinChest original = result;
                    result = new CCPlayerConWinChest();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            /// <summary>
            /// Delegates to the message, whose check returns true unconditionally.
            /// </summary>
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            /// <summary>
            /// Goes through PrepareBuilder, so the base class always receives a private, writable
            /// instance.
            /// </summary>
            protected override CCPlayerConWinChest MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Drops back to the shared empty instance instead of resetting fields, so a message
            /// returned earlier by BuildPartial keeps its values.
            /// </summary>
            public override CCPlayerConWinChest.Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A read-only result can be shared by both builders. A writable one is copied field by
            /// field so that later changes to one builder don't show in the other.
            /// </summary>
            public override CCPlayerConWinChest.Builder Clone() {
                if (resultIsReadOnly) {
                    return new CCPlayerConWinChest.Builder(result);
                }
                return new CCPlayerConWinChest.Builder().MergeFrom(result);
            }

            public override CCPlayerConWinChest DefaultInstanceForType {
                get { return global::com.simple.proto.CCPlayerConWinChest.DefaultInstance; }
            }
  
            /// <summary>
            /// Marks the result shared and hands it out. Any later change on this builder triggers
            /// PrepareBuilder's copy, so the returned message keeps its values. Called twice with
            /// no change in between, it returns the same instance both times.
            /// </summary>
            public override CCPlayerConWinChest BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            /// <summary>
            /// Only messages of this exact type are merged field by field here; anything else is
            /// passed to the base implementation.
            /// </summary>
            public override CCPlayerConWinChest.Builder MergeFrom(pb::IMessageLite other) {
                if (other is CCPlayerConWinChest) {
                    return MergeFrom((CCPlayerConWinChest) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            /// <summary>
            /// Copies only the fields whose presence flag is set in other, overwriting this
            /// builder's value for those fields and leaving the rest alone. For example, if this
            /// builder has ChestId 5 and TodayConWin unset, and other has only TodayConWin 3, the
            /// result has ChestId 5 and TodayConWin 3. The reference check against the default
            /// instance skips even the copy-on-write step.
            /// </summary>
            public override CCPlayerConWinChest.Builder MergeFrom(CCPlayerConWinChest other) {
                if (other == global::com.simple.proto.CCPlayerConWinChest.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasHasChestReward) {
                    HasChestReward = other.HasChestReward;
                }
                if (other.HasChestId) {
                    ChestId = other.ChestId;
                }
                if (other.HasTodayConWin) {
                    TodayConWin = other.TodayConWin;
                }
                if (other.HasTodayStartTimeMil) {
                    TodayStartTimeMil = other.TodayStartTimeMil;
                }
                if (other.HasTodayStartMilNew) {
                    TodayStartMilNew = other.TodayStartMilNew;
                }
                if (other.HasTodayConWinNew) {
                    TodayConWinNew = other.TodayConWinNew;
                }
                if (other.HasRewardRoundNew) {
                    RewardRoundNew = other.RewardRoundNew;
                }
                if (other.HasNextChestIdNew) {
                    NextChestIdNew = other.NextChestIdNew;
                }
                return this;
            }
            
            public override CCPlayerConWinChest.Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
            
            /// <summary>
            /// Reads tag after tag until ReadTag reports no more input. Each known field and its
            /// presence flag are stored directly in result, which PrepareBuilder has made private
            /// first. A field that appears more than once keeps the last value read.
            /// </summary>
            public override CCPlayerConWinChest.Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // A tag of 0 with a name comes from a stream that identifies fields by name.
                    // The name is mapped to its numeric tag through the sorted name array, so
                    // today_con_win becomes 24. Unknown names go to ParseUnknownField and the loop
                    // moves on.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_cCPlayerConWinChestFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _cCPlayerConWinChestFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        // Reached only when the tag is 0 and no field name came with it. No field
                        // has tag 0, so the input is rejected.
                        case 0: {
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message when it is nested as a group,
                            // returning without reading further. Any other unrecognised tag is
                            // handed to ParseUnknownField.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            // Each Read call writes into the field through ref and returns whether
                            // a value was read; that result becomes the presence flag.
                            result.hasHasChestReward = input.ReadBool(ref result.hasChestReward_);
                            break;
                        }
                        case 16: {
                            result.hasChestId = input.ReadInt32(ref result.chestId_);
                            break;
                        }
                        case 24: {
                            result.hasTodayConWin = input.ReadInt32(ref result.todayConWin_);
                            break;
                        }
                        case 32: {
                            // Tags 32 and 40 carry 64-bit values; the other fields are 32-bit ints
                            // and one bool, all varint-encoded.
                            result.hasTodayStartTimeMil = input.ReadInt64(ref result.todayStartTimeMil_);
                            break;
                        }
                        case 40: {
                            result.hasTodayStartMilNew = input.ReadInt64(ref result.todayStartMilNew_);
                            break;
                        }
                        case 48: {
                            result.hasTodayConWinNew = input.ReadInt32(ref result.todayConWinNew_);
                            break;
                        }
                        case 56: {
                            result.hasRewardRoundNew = input.ReadInt32(ref result.rewardRoundNew_);
                            break;
                        }
                        case 64: {
                            result.hasNextChestIdNew = input.ReadInt32(ref result.nextChestIdNew_);
                            break;
                        }
                    }
                }
                
                return this;
            }
            
            
            /// <summary>
            /// Presence of the field named has_chest_reward, hence the doubled prefix.
            /// HasChestReward below is the value itself, not its presence.
            /// </summary>
            public bool HasHasChestReward {
                get { return result.hasHasChestReward; }
            }
            public bool HasChestReward {
                get { return result.HasChestReward; }
                set { SetHasChestReward(value); }
            }
            /// <summary>
            /// Sets the value and its presence flag together. Every setter starts with
            /// PrepareBuilder so that a shared message is copied before it is written.
            /// </summary>
            public Builder SetHasChestReward(bool value) {
                PrepareBuilder();
                result.hasHasChestReward = true;
                result.hasChestReward_ = value;
                return this;
            }
            /// <summary>
            /// Resets both flag and value, so the value getter returns false and Equals and the
            /// hash no longer see the field.
            /// </summary>
            public Builder ClearHasChestReward() {
                PrepareBuilder();
                result.hasHasChestReward = false;
                result.hasChestReward_ = false;
                return this;
            }
            
            public bool HasChestId {
                get { return result.hasChestId; }
            }
            public int ChestId {
                get { return result.ChestId; }
                set { SetChestId(value); }
            }
            public Builder SetChestId(int value) {
                PrepareBuilder();
                result.hasChestId = true;
                result.chestId_ = value;
                return this;
            }
            /// <summary>
            /// Clearing puts back 0, the same value an unset field reads as, so only HasChestId
            /// tells an unset field apart from an explicit 0.
            /// </summary>
            public Builder ClearChestId() {
                PrepareBuilder();
                result.hasChestId = false;
                result.chestId_ = 0;
                return this;
            }
            
            public bool HasTodayConWin {
                get { return result.hasTodayConWin; }
            }
            public int TodayConWin {
                get { return result.TodayConWin; }
                set { SetTodayConWin(value); }
            }
            public Builder SetTodayConWin(int value) {
                PrepareBuilder();
                result.hasTodayConWin = true;
                result.todayConWin_ = value;
                return this;
            }
            public Builder ClearTodayConWin() {
                PrepareBuilder();
                result.hasTodayConWin = false;
                result.todayConWin_ = 0;
                return this;
            }
            
            public bool HasTodayStartTimeMil {
                get { return result.hasTodayStartTimeMil; }
            }
            public long TodayStartTimeMil {
                get { return result.TodayStartTimeMil; }
                set { SetTodayStartTimeMil(value); }
            }
            /// <summary>
            /// Like the other setters, it marks the field present even when the value is 0, so a 0
            /// set here is still written out and compared.
            /// </summary>
            public Builder SetTodayStartTimeMil(long value) {
                PrepareBuilder();
                result.hasTodayStartTimeMil = true;
                result.todayStartTimeMil_ = value;
                return this;
            }
            public Builder ClearTodayStartTimeMil() {
                PrepareBuilder();
                result.hasTodayStartTimeMil = false;
                result.todayStartTimeMil_ = 0L;
                return this;
            }
            
            public bool HasTodayStartMilNew {
                get { return result.hasTodayStartMilNew; }
            }
            public long TodayStartMilNew {
                get { return result.TodayStartMilNew; }
                set { SetTodayStartMilNew(value); }
            }
            public Builder SetTodayStartMilNew(long value) {
                PrepareBuilder();
                result.hasTodayStartMilNew = true;
                result.todayStartMilNew_ = value;
                return this;
            }
            public Builder ClearTodayStartMilNew() {
                PrepareBuilder();
                result.hasTodayStartMilNew = false;
                result.todayStartMilNew_ = 0L;
                return this;
            }
            
            public bool HasTodayConWinNew {
                get { return result.hasTodayConWinNew; }
            }
            public int TodayConWinNew {
                get { return result.TodayConWinNew; }
                set { SetTodayConWinNew(value); }
            }
            public Builder SetTodayConWinNew(int value) {
                PrepareBuilder();
                result.hasTodayConWinNew = true;
                result.todayConWinNew_ = value;
                return this;
            }
            public Builder ClearTodayConWinNew() {
                PrepareBuilder();
                result.hasTodayConWinNew = false;
                result.todayConWinNew_ = 0;
                return this;
            }
            
            public bool HasRewardRoundNew {
                get { return result.hasRewardRoundNew; }
            }
            public int RewardRoundNew {
                get { return result.RewardRoundNew; }
                set { SetRewardRoundNew(value); }
            }
            public Builder SetRewardRoundNew(int value) {
                PrepareBuilder();
                result.hasRewardRoundNew = true;
                result.rewardRoundNew_ = value;
                return this;
            }
            public Builder ClearRewardRoundNew() {
                PrepareBuilder();
                result.hasRewardRoundNew = false;
                result.rewardRoundNew_ = 0;
                return this;
            }
            
            public bool HasNextChestIdNew {
                get { return result.hasNextChestIdNew; }
            }
            public int NextChestIdNew {
                get { return result.NextChestIdNew; }
                set { SetNextChestIdNew(value); }
            }
            public Builder SetNextChestIdNew(int value) {
                PrepareBuilder();
                result.hasNextChestIdNew = true;
                result.nextChestIdNew_ = value;
                return this;
            }
            public Builder ClearNextChestIdNew() {
                PrepareBuilder();
                result.hasNextChestIdNew = false;
                result.nextChestIdNew_ = 0;
                return this;
            }
        }

        #region Sections

        #region Fields

        /// <summary>
        /// Each field is stored as a presence flag plus a value. The getters return the value even
        /// when the flag is false, in which case it is false or 0.
        /// </summary>
        private bool hasHasChestReward;
        private bool hasChestReward_;
  
        /// <summary>
        /// Field numbers 1 to 8 equal the entries of the tag array divided by 8.
        /// </summary>
        public const int HasChestRewardFieldNumber = 1;
        public bool HasHasChestReward {
            get { return hasHasChestReward; }
        }
        public bool HasChestReward {
            get { return hasChestReward_; }
        }
        private bool hasChestId;
        private int chestId_;
  
        public const int ChestIdFieldNumber = 2;
        public bool HasChestId {
            get { return hasChestId; }
        }
        public int ChestId {
            get { return chestId_; }
        }
        private bool hasTodayConWin;
        private int todayConWin_;
  
        public const int TodayConWinFieldNumber = 3;
        public bool HasTodayConWin {
            get { return hasTodayConWin; }
        }
        public int TodayConWin {
            get { return todayConWin_; }
        }
        private bool hasTodayStartTimeMil;
        private long todayStartTimeMil_;
  
        public const int TodayStartTimeMilFieldNumber = 4;
        public bool HasTodayStartTimeMil {
            get { return hasTodayStartTimeMil; }
        }
        public long TodayStartTimeMil {
            get { return todayStartTimeMil_; }
        }
        private bool hasTodayStartMilNew;
        private long todayStartMilNew_;
  
        public const int TodayStartMilNewFieldNumber = 5;
        public bool HasTodayStartMilNew {
            get { return hasTodayStartMilNew; }
        }
        public long TodayStartMilNew {
            get { return todayStartMilNew_; }
        }
        private bool hasTodayConWinNew;
        private int todayConWinNew_;
  
        public const int TodayConWinNewFieldNumber = 6;
        public bool HasTodayConWinNew {
            get { return hasTodayConWinNew; }
        }
        public int TodayConWinNew {
            get { return todayConWinNew_; }
        }
        private bool hasRewardRoundNew;
        private int rewardRoundNew_;
  
        public const int RewardRoundNewFieldNumber = 7;
        public bool HasRewardRoundNew {
            get { return hasRewardRoundNew; }
        }
        public int RewardRoundNew {
            get { return rewardRoundNew_; }
        }
        private bool hasNextChestIdNew;
        private int nextChestIdNew_;
  
        public const int NextChestIdNewFieldNumber = 8;
        public bool HasNextChestIdNew {
            get { return hasNextChestIdNew; }
        }
        public int NextChestIdNew {
            get { return nextChestIdNew_; }
        }
        #endregion
        
        /// <summary>
        /// Returns true unconditionally, so no combination of set or unset fields counts as
        /// incomplete.
        /// </summary>
        public override bool IsInitialized {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Writes the present fields in field-number order, 1 to 8. Each field's name comes from
        /// the sorted name array, so the index differs from the field number; for example, field 4,
        /// today_start_time_mil, is names[7]. Reordering that array means updating these indexes
        /// too. Reading SerializedSize first fills memoizedSerializedSize.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
            int size = SerializedSize;
            string[] field_names = _cCPlayerConWinChestFieldNames;
            if (hasHasChestReward) {
                output.WriteBool(1, field_names[1], HasChestReward);
            }
            if (hasChestId) {
                output.WriteInt32(2, field_names[0], ChestId);
            }
            if (hasTodayConWin) {
                output.WriteInt32(3, field_names[4], TodayConWin);
            }
            if (hasTodayStartTimeMil) {
                output.WriteInt64(4, field_names[7], TodayStartTimeMil);
            }
            if (hasTodayStartMilNew) {
                output.WriteInt64(5, field_names[6], TodayStartMilNew);
            }
            if (hasTodayConWinNew) {
                output.WriteInt32(6, field_names[5], TodayConWinNew);
            }
            if (hasRewardRoundNew) {
                output.WriteInt32(7, field_names[3], RewardRoundNew);
            }
            if (hasNextChestIdNew) {
                output.WriteInt32(8, field_names[2], NextChestIdNew);
            }
        }
        
        /// <summary>
        /// -1 means not yet computed, since a real size is never negative. Once set, it is returned
        /// without being recomputed.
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
        /// Adds the tag size plus the encoded value size for each present field, so an empty
        /// message is 0 bytes. For example, ChestId 5 alone needs one tag byte (16) and one varint
        /// byte, giving 2. A negative int32 is sign-extended to a 10-byte varint, so ChestId -1
        /// alone gives 11.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasHasChestReward) {
                size += pb::CodedOutputStream.ComputeBoolSize(1, HasChestReward);
            }
            if (hasChestId) {
                size += pb::CodedOutputStream.ComputeInt32Size(2, ChestId);
            }
            if (hasTodayConWin) {
                size += pb::CodedOutputStream.ComputeInt32Size(3, TodayConWin);
            }
            if (hasTodayStartTimeMil) {
                size += pb::CodedOutputStream.ComputeInt64Size(4, TodayStartTimeMil);
            }
            if (hasTodayStartMilNew) {
                size += pb::CodedOutputStream.ComputeInt64Size(5, TodayStartMilNew);
            }
            if (hasTodayConWinNew) {
                size += pb::CodedOutputStream.ComputeInt32Size(6, TodayConWinNew);
            }
            if (hasRewardRoundNew) {
                size += pb::CodedOutputStream.ComputeInt32Size(7, RewardRoundNew);
            }
            if (hasNextChestIdNew) {
                size += pb::CodedOutputStream.ComputeInt32Size(8, NextChestIdNew);
            }
            memoizedSerializedSize = size;
            return size;
        }
        
        /// <summary>
        /// Starts from the type's hash and XORs in the hash of each present value. Messages that
        /// Equals counts as equal therefore get the same hash, and unset fields add nothing.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasHasChestReward) hash ^= hasChestReward_.GetHashCode();
            if (hasChestId) hash ^= chestId_.GetHashCode();
            if (hasTodayConWin) hash ^= todayConWin_.GetHashCode();
            if (hasTodayStartTimeMil) hash ^= todayStartTimeMil_.GetHashCode();
            if (hasTodayStartMilNew) hash ^= todayStartMilNew_.GetHashCode();
            if (hasTodayConWinNew) hash ^= todayConWinNew_.GetHashCode();
            if (hasRewardRoundNew) hash ^= rewardRoundNew_.GetHashCode();
            if (hasNextChestIdNew) hash ^= nextChestIdNew_.GetHashCode();
            return hash;
        }
        
        /// <summary>
        /// Two messages are equal when every field has the same presence flag and, where present,
        /// the same value. Values behind a false flag are not compared, and only instances of this
        /// type can match.
        /// </summary>
        public override bool Equals(object obj) {
            CCPlayerConWinChest other = obj as CCPlayerConWinChest;
            if (other == null) return false;
            if (hasHasChestReward != other.hasHasChestReward || (hasHasChestReward && !hasChestReward_.Equals(other.hasChestReward_))) return false;
            if (hasChestId != other.hasChestId || (hasChestId && !chestId_.Equals(other.chestId_))) return false;
            if (hasTodayConWin != other.hasTodayConWin || (hasTodayConWin && !todayConWin_.Equals(other.todayConWin_))) return false;
            if (hasTodayStartTimeMil != other.hasTodayStartTimeMil || (hasTodayStartTimeMil && !todayStartTimeMil_.Equals(other.todayStartTimeMil_))) return false;
            if (hasTodayStartMilNew != other.hasTodayStartMilNew || (hasTodayStartMilNew && !todayStartMilNew_.Equals(other.todayStartMilNew_))) return false;
            if (hasTodayConWinNew != other.hasTodayConWinNew || (hasTodayConWinNew && !todayConWinNew_.Equals(other.todayConWinNew_))) return false;
            if (hasRewardRoundNew != other.hasRewardRoundNew || (hasRewardRoundNew && !rewardRoundNew_.Equals(other.rewardRoundNew_))) return false;
            if (hasNextChestIdNew != other.hasNextChestIdNew || (hasNextChestIdNew && !nextChestIdNew_.Equals(other.nextChestIdNew_))) return false;
            return true;
        }
        
        /// <summary>
        /// Passes each field's name, presence flag and value to PrintField in field-number order.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("has_chest_reward", hasHasChestReward, hasChestReward_, writer);
            PrintField("chest_id", hasChestId, chestId_, writer);
            PrintField("today_con_win", hasTodayConWin, todayConWin_, writer);
            PrintField("today_start_time_mil", hasTodayStartTimeMil, todayStartTimeMil_, writer);
            PrintField("today_start_mil_new", hasTodayStartMilNew, todayStartMilNew_, writer);
            PrintField("today_con_win_new", hasTodayConWinNew, todayConWinNew_, writer);
            PrintField("reward_round_new", hasRewardRoundNew, rewardRoundNew_, writer);
            PrintField("next_chest_id_new", hasNextChestIdNew, nextChestIdNew_, writer);
        }
        #endregion
        
        /// <summary>
        /// Each ParseFrom overload uses a fresh builder, merges the whole input and finishes with
        /// BuildParsed, so every call yields a new message.
        /// </summary>
        public static CCPlayerConWinChest ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static CCPlayerConWinChest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static CCPlayerConWinChest ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static CCPlayerConWinChest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static CCPlayerConWinChest ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static CCPlayerConWinChest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }  
        /// <summary>
        /// Reads a length prefix first and then treats only that many bytes as one message, so
        /// several messages can follow one another on a single stream.
        /// </summary>
        public static CCPlayerConWinChest ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static CCPlayerConWinChest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static CCPlayerConWinChest ParseFrom(pb::ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static CCPlayerConWinChest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance unchanged; read-only status is tracked by the builder's flag,
        /// not by the message.
        /// </summary>
        private CCPlayerConWinChest MakeReadOnly() {
            return this;
        }
        
    }
    
    #endregion
    
}
