/*
 * Holds a message with one required string, user_id (field 1, wire tag 10), and converts it to and
 * from the protocol buffers wire format. Instances are filled in through the nested Builder. The
 * Builder shares an existing instance until its first change, when PrepareBuilder swaps in a
 * private copy, so DefaultInstance and messages already returned by BuildPartial are not changed
 * by later builder calls. The static ParseFrom overloads feed input into a fresh builder's
 * MergeFrom and finish with BuildParsed. WriteTo emits the set field, and the byte count is cached
 * in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.simple.proto
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class CCLeaveRoomRequest : global::Google.ProtocolBuffers.GeneratedMessageLite<CCLeaveRoomRequest, CCLeaveRoomRequest.Builder>
    {
        #region 构造器
        private CCLeaveRoomRequest() { }
        /// <summary>
        /// Shared empty instance with user_id unset. Builders start from it, and MergeFrom treats
        /// it as having nothing to copy.
        /// </summary>
        private static readonly CCLeaveRoomRequest defaultInstance;
        /// <summary>
        /// Field names must stay in ordinal sort order, because MergeFrom looks them up with
        /// Array.BinarySearch. Each index lines up with the tag at the same index in
        /// _cCLeaveRoomRequestFieldTags.
        /// </summary>
        private static readonly string[] _cCLeaveRoomRequestFieldNames;
        /// <summary>
        /// Each wire tag is (field number &lt;&lt; 3) | wire type. For user_id, field 1 as a
        /// length-delimited string (type 2), that gives 8 + 2 = 10.
        /// </summary>
        private static readonly uint[] _cCLeaveRoomRequestFieldTags;
        static CCLeaveRoomRequest()
        {
            defaultInstance = new CCLeaveRoomRequest().MakeReadOnly();
            _cCLeaveRoomRequestFieldNames = new string[] { "user_id" };
            _cCLeaveRoomRequestFieldTags = new uint[] { 10 };
            // Reads SimpleProto.Descriptor and discards the comparison. The read touches
            // SimpleProto, so its static initialization runs before this type is used.
            object.ReferenceEquals(com.simple.proto.SimpleProto.Descriptor, null);
        }
        #endregion

        #region 属性
        public static CCLeaveRoomRequest DefaultInstance
        {
            get { return defaultInstance; }
        }

        public override CCLeaveRoomRequest DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        protected override CCLeaveRoomRequest ThisMessage
        {
            get { return this; }
        }

        /// <summary>
        /// UserId returns "" both when unset and when set to the empty string, so this flag is what
        /// tells the two apart.
        /// </summary>
        public bool HasUserId
        {
            get { return hasUserId; }
        }

        public string UserId
        {
            get { return userId_; }
        }
        #endregion

        #region 嵌套
        /// <summary>
        /// Mutable builder. Its result is either a shared instance (resultIsReadOnly true) or a
        /// private copy that the setters change in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<CCLeaveRoomRequest, Builder>
        {
            #region 构造器
            private bool resultIsReadOnly;
            private CCLeaveRoomRequest result;

            public Builder()
            {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Shares cloneFrom without copying it. The first change goes through PrepareBuilder,
            /// which replaces it with a copy.
            /// </summary>
            internal Builder(CCLeaveRoomRequest cloneFrom)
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
            /// Copy-on-write step that every mutating member calls first. If result is shared, it
            /// is swapped for a new instance and the old values are merged into it.
            /// </summary>
            private CCLeaveRoomRequest PrepareBuilder()
            {
                if (resultIsReadOnly)
                {
                    CCLeaveRoomRequest original = result;
                    result = new CCLeaveRoomRequest();
                    // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder
                    // itself. With the flag still true, that call would start another copy and
                    // recurse.
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized
            {
                get { return result.IsInitialized; }
            }

            protected override CCLeaveRoomRequest MessageBeingBuilt
            {
                // Goes through PrepareBuilder, so reading this property leaves the builder holding
                // a private copy.
                get { return PrepareBuilder(); }
            }

            public override Builder Clear()
            {
                // Drops the current result without modifying it and goes back to sharing the empty
                // default.
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            public override Builder Clone()
            {
                // A shared result can simply be shared again. A private one is copied field by
                // field, so the two builders never change the same instance.
                if (resultIsReadOnly)
                {
                    return new Builder(result);
                }
                else
                {
                    return new Builder().MergeFrom(result);
                }
            }

            public override CCLeaveRoomRequest DefaultInstanceForType
            {
                get { return global::com.simple.proto.CCLeaveRoomRequest.DefaultInstance; }
            }

            public override CCLeaveRoomRequest BuildPartial()
            {
                if (resultIsReadOnly)
                {
                    return result;
                }
                // Marking the result shared means the next change on this builder copies it first,
                // so the returned message keeps its current values.
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            public override Builder MergeFrom(global::Google.ProtocolBuffers.IMessageLite other)
            {
                if (other is CCLeaveRoomRequest)
                {
                    return MergeFrom((CCLeaveRoomRequest)other);
                }
                else
                {
                    // Messages of any other type are handed to the base class.
                    base.MergeFrom(other);
                    return this;
                }
            }

            public override Builder MergeFrom(CCLeaveRoomRequest other)
            {
                // The empty default has no fields to copy. Returning early also skips
                // PrepareBuilder, so a shared result stays shared.
                if (other == global::com.simple.proto.CCLeaveRoomRequest.DefaultInstance) return this;
                PrepareBuilder();
                // Only set fields are copied. A field left unset in other keeps this builder's
                // current value.
                if (other.HasUserId)
                {
                    UserId = other.UserId;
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
                    // Some input streams report a field by name with tag 0. The name is mapped to
                    // its wire tag through the sorted name table; unknown names go to
                    // ParseUnknownField and the loop moves on.
                    if(tag == 0 && field_name != null)
                    {
                        int field_ordinal = global::System.Array.BinarySearch(_cCLeaveRoomRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _cCLeaveRoomRequestFieldTags[field_ordinal];
                        else
                        {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag)
                    {
                        // Reached when the stream yields tag 0 without a field name. 0 is not a
                        // valid field tag, so the parse fails.
                        case 0:
                            {
                                throw pb::InvalidProtocolBufferException.InvalidTag();
                            }
                        default:
                            {
                                // An end-group tag closes this message inside an enclosing group,
                                // so parsing returns and leaves the rest of the input to the
                                // caller.
                                if (pb::WireFormat.IsEndGroupTag(tag))
                                {
                                    return this;
                                }
                                // Fields this type does not know are handed to ParseUnknownField
                                // instead of failing the parse.
                                ParseUnknownField(input, extensionRegistry, tag, field_name);
                                break;
                            }
                        case 10:
                            {
                                // ReadString's boolean result becomes the has-flag. If user_id
                                // appears more than once, the last occurrence wins.
                                result.hasUserId = input.ReadString(ref result.userId_);
                                break;
                            }
                    }
                }

                return this;
            }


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
                // Null is rejected here; ClearUserId is the way to unset the field.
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
                // Reset to "" rather than null, so UserId keeps returning a string after clearing.
                result.userId_ = "";
                return this;
            }
            #endregion
        }
        #endregion

        #region 字段和方法

        #region 字段
        public const int UserIdFieldNumber = 1;
        private bool hasUserId;
        private string userId_ = "";
        #endregion

        #region isinitialized
        public override bool IsInitialized
        {
            get
            {
                // user_id is required: without it the message is not initialized, whatever userId_
                // holds.
                if (!hasUserId) return false;
                return true;
            }
        }
        #endregion

        #region 序列化
        public override void WriteTo(pb::ICodedOutputStream output)
        {
            // Reading SerializedSize first fills memoizedSerializedSize before anything is
            // written.
            int size = SerializedSize;
            string[] field_names = _cCLeaveRoomRequestFieldNames;
            if (hasUserId)
            {
                // field_names[0] is "user_id", passed along with field number 1.
                output.WriteString(1, field_names[0], UserId);
            }
        }

        /// <summary>
        /// -1 means the size has not been computed yet. Once it is set, the cached value is
        /// returned without recomputing.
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
        /// Example: user_id "ab" costs one tag byte, one length byte and two bytes of text, so size
        /// is 4. With user_id unset, size is 0.
        /// </summary>
        private int CalcSerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (hasUserId)
            {
                size += pb::CodedOutputStream.ComputeStringSize(1, UserId);
            }
            memoizedSerializedSize = size;
            return size;
        }
        #endregion

        #region 重载
        public override int GetHashCode()
        {
            // Starts from the type's hash and mixes in userId_ only when it is set. This matches
            // Equals, which ignores unset fields.
            int hash = GetType().GetHashCode();
            if (hasUserId) hash ^= userId_.GetHashCode();
            return hash;
        }

        public override bool Equals(object obj)
        {
            CCLeaveRoomRequest other = obj as CCLeaveRoomRequest;
            if (other == null)
                return false;
            // The has-flags must match, and the strings are compared only when both are set.
            if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
            return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer)
        {
            PrintField("user_id", hasUserId, userId_, writer);
        }
        #endregion

        #region Static Factory Methods
        /// <summary>
        /// Each overload merges the whole input into a fresh builder and finishes with BuildParsed.
        /// </summary>
        public static CCLeaveRoomRequest ParseFrom(pb::ByteString data)
        {
            return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static CCLeaveRoomRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static CCLeaveRoomRequest ParseFrom(byte[] data)
        {
            return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static CCLeaveRoomRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static CCLeaveRoomRequest ParseFrom(global::System.IO.Stream input)
        {
            return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static CCLeaveRoomRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads one length-prefixed message rather than the rest of the stream.
        /// </summary>
        public static CCLeaveRoomRequest ParseDelimitedFrom(global::System.IO.Stream input)
        {
            return ((Builder)CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static CCLeaveRoomRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static CCLeaveRoomRequest ParseFrom(pb::ICodedInputStream input)
        {
            return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static CCLeaveRoomRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        #endregion
        
        #region 构造方法
        /// <summary>
        /// Returns the same instance unchanged. Read-only state is tracked only by each builder's
        /// resultIsReadOnly flag.
        /// </summary>
        private CCLeaveRoomRequest MakeReadOnly()
        {
            return this;
        }
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder shares this instance until its first change.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(CCLeaveRoomRequest prototype)
        {
            return new Builder(prototype);
        }
        #endregion

        #endregion
    }
}
