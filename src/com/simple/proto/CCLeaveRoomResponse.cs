/*
 * Holds a message with a required nested CCStatus (field 1), an optional string user_id (field 2)
 * and an optional int32 room_state (field 3), and converts it to and from the protocol buffers
 * wire format. The nested Builder shares an existing instance until its first change, when
 * PrepareBuilder swaps in a private copy. Status values that arrive while one is already set are
 * merged through CCStatus's own builder rather than replaced. Static ParseFrom overloads feed
 * input into a fresh builder and finish with BuildParsed. WriteTo writes set fields in
 * field-number order and caches the byte count in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class CCLeaveRoomResponse : global::Google.ProtocolBuffers.GeneratedMessageLite<CCLeaveRoomResponse, CCLeaveRoomResponse.Builder>
    {
        #region 构造器
        private CCLeaveRoomResponse() { }
        /// <summary>
        /// Shared empty instance with all three fields unset. MergeFrom returns at once when handed
        /// it.
        /// </summary>
        private static readonly CCLeaveRoomResponse defaultInstance;
        /// <summary>
        /// Names are kept in ordinal order for the binary search in MergeFrom, so index order
        /// differs from field-number order.
        /// </summary>
        private static readonly string[] _cCLeaveRoomResponseFieldNames;
        /// <summary>
        /// Tags line up with the sorted names. room_state, field 3 varint, is (3&lt;&lt;3)|0 = 24.
        /// status, field 1 message, is (1&lt;&lt;3)|2 = 10. user_id, field 2 string, is
        /// (2&lt;&lt;3)|2 = 18.
        /// </summary>
        private static readonly uint[] _cCLeaveRoomResponseFieldTags;
        static CCLeaveRoomResponse()
        {
            defaultInstance = new CCLeaveRoomResponse().MakeReadOnly();
            _cCLeaveRoomResponseFieldNames = new string[] { "room_state", "status", "user_id" };
            _cCLeaveRoomResponseFieldTags = new uint[] { 24, 10, 18 };
            // Reads SimpleProto.Descriptor and discards the comparison. The read touches
            // SimpleProto, so its static initialization runs before this type is used.
            object.ReferenceEquals(com.simple.proto.SimpleProto.Descriptor, null);
        }
        #endregion

        #region 属性
        public static CCLeaveRoomResponse DefaultInstance
        {
            get { return defaultInstance; }
        }

        public override CCLeaveRoomResponse DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        protected override CCLeaveRoomResponse ThisMessage
        {
            get { return this; }
        }

        public bool HasStatus
        {
            get { return hasStatus; }
        }

        /// <summary>
        /// Falls back to CCStatus.DefaultInstance when status_ is null, as in a fresh instance or
        /// after ClearStatus, so callers get a message instead of null. HasStatus tells set from
        /// unset.
        /// </summary>
        public global::com.simple.proto.CCStatus Status
        {
            get { return status_ ?? global::com.simple.proto.CCStatus.DefaultInstance; }
        }

        public bool HasUserId
        {
            get { return hasUserId; }
        }

        public string UserId
        {
            get { return userId_; }
        }

        public bool HasRoomState
        {
            get { return hasRoomState; }
        }

        /// <summary>
        /// Reads 0 when unset, so HasRoomState is the only way to tell an unset field from an
        /// explicit 0.
        /// </summary>
        public int RoomState
        {
            get { return roomState_; }
        }
        #endregion

        #region 嵌套
        /// <summary>
        /// Mutable builder. Its result is either a shared instance (resultIsReadOnly true) or a
        /// private copy that the setters change in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<CCLeaveRoomResponse, Builder>
        {
            #region 构造器
            private bool resultIsReadOnly;
            private CCLeaveRoomResponse result;

            public Builder()
            {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Shares cloneFrom without copying it until the first change.
            /// </summary>
            internal Builder(CCLeaveRoomResponse cloneFrom)
            {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            #endregion

            #region 属性
            protected override Builder ThisBuilder
            {
                get { return this; }
            }


            /// <summary>
            /// Copy-on-write step that every mutating member calls first. A shared result is
            /// replaced by a new instance with the old values merged in.
            /// </summary>
            private CCLeaveRoomResponse PrepareBuilder()
            {
                if (resultIsReadOnly)
                {
                    CCLeaveRoomResponse original = result;
                    result = new CCLeaveRoomResponse();
                    // Must be cleared before MergeFrom, which calls PrepareBuilder again.
                    // Otherwise that call would start another copy and recurse.
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized
            {
                get { return result.IsInitialized; }
            }

            protected override CCLeaveRoomResponse MessageBeingBuilt
            {
                // Reading this property goes through PrepareBuilder, so the builder ends up
                // holding a private copy.
                get { return PrepareBuilder(); }
            }

            public override Builder Clear()
            {
                // Goes back to sharing the empty default; the previous result is left as it was.
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            public override Builder Clone()
            {
                // A shared result is shared again. A private one is copied field by field so two
                // builders never edit one instance.
                if (resultIsReadOnly)
                {
                    return new Builder(result);
                }
                else
                {
                    return new Builder().MergeFrom(result);
                }
            }

            public override CCLeaveRoomResponse DefaultInstanceForType
            {
                get { return global::com.simple.proto.CCLeaveRoomResponse.DefaultInstance; }
            }

            public override CCLeaveRoomResponse BuildPartial()
            {
                if (resultIsReadOnly)
                {
                    return result;
                }
                // Marking the result shared makes the next change copy it first, so the returned
                // message keeps its current values.
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            public override Builder MergeFrom(global::Google.ProtocolBuffers.IMessageLite other)
            {
                if (other is CCLeaveRoomResponse)
                {
                    return MergeFrom((CCLeaveRoomResponse)other);
                }
                else
                {
                    base.MergeFrom(other);
                    return this;
                }
            }

            public override Builder MergeFrom(CCLeaveRoomResponse other)
            {
                // Nothing to copy from the empty default. Skipping PrepareBuilder here also keeps
                // a shared result shared.
                if (other == global::com.simple.proto.CCLeaveRoomResponse.DefaultInstance) return this;
                PrepareBuilder();
                // status is merged into any existing status through MergeStatus, while the scalar
                // fields below simply overwrite. Fields unset in other are left alone.
                if (other.HasStatus)
                {
                    MergeStatus(other.Status);
                }
                if (other.HasUserId)
                {
                    UserId = other.UserId;
                }
                if (other.HasRoomState)
                {
                    RoomState = other.RoomState;
                }
                return this;
            }

            public override Builder MergeFrom(pb::ICodedInputStream input)
            {
                return MergeFrom(input, global::Google.ProtocolBuffers.ExtensionRegistry.Empty);
            }

            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
            {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name))
                {
                    // Some input streams report a field by name with tag 0. The name is translated
                    // to its wire tag via the sorted table; unknown names go to ParseUnknownField
                    // and are skipped.
                    if(tag == 0 && field_name != null)
                    {
                        int field_ordinal = global::System.Array.BinarySearch(_cCLeaveRoomResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _cCLeaveRoomResponseFieldTags[field_ordinal];
                        else
                        {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag)
                    {
                        // Tag 0 with no field name is not a valid tag, so the parse fails.
                        case 0:
                            {
                                throw pb::InvalidProtocolBufferException.InvalidTag();
                            }
                        default:
                            {
                                // An end-group tag ends this message inside an enclosing group, so
                                // parsing returns to the caller.
                                if (pb::WireFormat.IsEndGroupTag(tag))
                                {
                                    return this;
                                }
                                // Unknown fields are passed to ParseUnknownField rather than
                                // failing the parse.
                                ParseUnknownField(input, extensionRegistry, tag, field_name);
                                break;
                            }
                        case 10:
                            {
                                // A status that is already set is loaded into the sub-builder
                                // first. This way a second field 1 on the wire merges into the
                                // first instead of replacing it.
                                global::com.simple.proto.CCStatus.Builder subBuilder = global::com.simple.proto.CCStatus.CreateBuilder();
                                if (result.hasStatus)
                                {
                                    subBuilder.MergeFrom(Status);
                                }
                                input.ReadMessage(subBuilder, extensionRegistry);
                                // BuildPartial stores the nested status even if it is not
                                // initialized; this message's IsInitialized reports that case. The
                                // Status setter goes through SetStatus, which sets hasStatus.
                                Status = subBuilder.BuildPartial();
                                break;
                            }
                        case 18:
                            {
                                // The read string and its has-flag go straight into result. A
                                // repeated user_id keeps the last value.
                                result.hasUserId = input.ReadString(ref result.userId_);
                                break;
                            }
                        case 24:
                            {
                                // Tag 24 is field 3 as a varint. A repeated room_state keeps the
                                // last value.
                                result.hasRoomState = input.ReadInt32(ref result.roomState_);
                                break;
                            }
                    }
                }

                return this;
            }

            #region status
            public bool HasStatus
            {
                get { return result.hasStatus; }
            }

            public global::com.simple.proto.CCStatus Status
            {
                get { return result.Status; }
                set { SetStatus(value); }
            }

            /// <summary>
            /// Replaces any existing status outright; MergeStatus is the variant that combines.
            /// Null is rejected.
            /// </summary>
            public Builder SetStatus(global::com.simple.proto.CCStatus value)
            {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasStatus = true;
                result.status_ = value;
                return this;
            }

            /// <summary>
            /// Stores the message returned by builderForValue.Build(), not the builder itself.
            /// </summary>
            public Builder SetStatus(global::com.simple.proto.CCStatus.Builder builderForValue)
            {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasStatus = true;
                result.status_ = builderForValue.Build();
                return this;
            }

            public Builder MergeStatus(global::com.simple.proto.CCStatus value)
            {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // Merging into an unset or default status would add nothing, so the incoming value
                // is stored as it is. Otherwise a new CCStatus is built from the current one with
                // value merged on top.
                if (result.hasStatus &&
                    result.status_ != global::com.simple.proto.CCStatus.DefaultInstance)
                {
                    result.status_ = global::com.simple.proto.CCStatus.CreateBuilder(result.status_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.status_ = value;
                }
                result.hasStatus = true;
                return this;
            }

            public Builder ClearStatus()
            {
                PrepareBuilder();
                result.hasStatus = false;
                // Set to null rather than a default instance. The Status getter turns null back
                // into CCStatus.DefaultInstance.
                result.status_ = null;
                return this;
            }
            #endregion

            public bool HasUserId
            {
                get { return result.hasUserId; }
            }

            public string UserId
            {
                get { return result.UserId; }
                set { SetUserId(value); }
            }

            public Builder SetUserId(string value)
            {
                // Null is rejected; ClearUserId is the way to unset the field.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasUserId = true;
                result.userId_ = value;
                return this;
            }

            public Builder ClearUserId()
            {
                PrepareBuilder();
                result.hasUserId = false;
                // Reset to "" so UserId keeps returning a string after clearing.
                result.userId_ = "";
                return this;
            }

            public bool HasRoomState
            {
                get { return result.hasRoomState; }
            }

            public int RoomState
            {
                get { return result.RoomState; }
                set { SetRoomState(value); }
            }

            /// <summary>
            /// Any int is accepted, including negatives, which cost more bytes on the wire (see
            /// CalcSerializedSize).
            /// </summary>
            public Builder SetRoomState(int value)
            {
                PrepareBuilder();
                result.hasRoomState = true;
                result.roomState_ = value;
                return this;
            }

            public Builder ClearRoomState()
            {
                PrepareBuilder();
                result.hasRoomState = false;
                // Reset to 0, the same value RoomState shows when the field was never set.
                result.roomState_ = 0;
                return this;
            }
            #endregion
        }
        #endregion

        #region 字段和方法

        #region 字段
        public const int StatusFieldNumber = 1;
        private bool hasStatus;
        private global::com.simple.proto.CCStatus status_;
        public const int UserIdFieldNumber = 2;
        private bool hasUserId;
        private string userId_ = "";
        public const int RoomStateFieldNumber = 3;
        private bool hasRoomState;
        private int roomState_;
        #endregion

        #region isinitialized
        public override bool IsInitialized
        {
            get
            {
                // status is required and must itself be initialized. user_id and room_state may be
                // missing.
                if (!hasStatus) return false;
                if (!Status.IsInitialized) return false;
                return true;
            }
        }
        #endregion

        #region 序列化
        public override void WriteTo(pb::ICodedOutputStream output)
        {
            // Reading SerializedSize first fills memoizedSerializedSize before the write.
            int size = SerializedSize;
            string[] field_names = _cCLeaveRoomResponseFieldNames;
            // Fields are written in field-number order 1, 2, 3. field_names indices follow the
            // sorted name table instead, hence 1, 2, 0.
            if (hasStatus)
            {
                output.WriteMessage(1, field_names[1], Status);
            }
            if (hasUserId)
            {
                output.WriteString(2, field_names[2], UserId);
            }
            if (hasRoomState)
            {
                output.WriteInt32(3, field_names[0], RoomState);
            }
        }

        /// <summary>
        /// -1 means not yet computed; once filled, the cached size is returned as is.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize
        {
            get
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;

                return CalcSerializedSize();
            }
        }

        /// <summary>
        /// Example: user_id "ab" adds 1 tag + 1 length + 2 text = 4 bytes, and room_state 5 adds 1
        /// tag + 1 varint byte = 2. The status adds its tag, its length prefix and its own size. A
        /// negative room_state takes a 10-byte varint, 11 bytes with its tag.
        /// </summary>
        private int CalcSerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (hasStatus)
            {
                size += pb::CodedOutputStream.ComputeMessageSize(1, Status);
            }
            if (hasUserId)
            {
                size += pb::CodedOutputStream.ComputeStringSize(2, UserId);
            }
            if (hasRoomState)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(3, RoomState);
            }
            memoizedSerializedSize = size;
            return size;
        }
        #endregion

        #region 重载
        public override int GetHashCode()
        {
            // XORs in only the set fields' hashes, matching Equals, which ignores unset fields.
            int hash = GetType().GetHashCode();
            if (hasStatus) hash ^= status_.GetHashCode();
            if (hasUserId) hash ^= userId_.GetHashCode();
            if (hasRoomState) hash ^= roomState_.GetHashCode();
            return hash;
        }

        public override bool Equals(object obj)
        {
            CCLeaveRoomResponse other = obj as CCLeaveRoomResponse;
            if (other == null)
                return false;
            // For each field the has-flags must match, and the values are compared only when both
            // are set.
            if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
            if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
            if (hasRoomState != other.hasRoomState || (hasRoomState && !roomState_.Equals(other.roomState_))) return false;
            return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer)
        {
            PrintField("status", hasStatus, status_, writer);
            PrintField("user_id", hasUserId, userId_, writer);
            PrintField("room_state", hasRoomState, roomState_, writer);
        }
        #endregion

        #region Static Factory Methods
        /// <summary>
        /// Each overload merges the whole input into a fresh builder and finishes with BuildParsed.
        /// </summary>
        public static CCLeaveRoomResponse ParseFrom(pb::ByteString data)
        {
            return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static CCLeaveRoomResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static CCLeaveRoomResponse ParseFrom(byte[] data)
        {
            return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static CCLeaveRoomResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static CCLeaveRoomResponse ParseFrom(global::System.IO.Stream input)
        {
            return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static CCLeaveRoomResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads one length-prefixed message rather than the rest of the stream.
        /// </summary>
        public static CCLeaveRoomResponse ParseDelimitedFrom(global::System.IO.Stream input)
        {
            return ((Builder)CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static CCLeaveRoomResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static CCLeaveRoomResponse ParseFrom(pb::ICodedInputStream input)
        {
            return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static CCLeaveRoomResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        #endregion
        
        #region 构造方法
        /// <summary>
        /// Returns the same instance unchanged. Builders track read-only state only in their
        /// resultIsReadOnly flag.
        /// </summary>
        private CCLeaveRoomResponse MakeReadOnly()
        {
            return this;
        }
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder shares this instance until its first change.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(CCLeaveRoomResponse prototype)
        {
            return new Builder(prototype);
        }
        #endregion

        #endregion
    }
}
